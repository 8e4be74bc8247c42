/*
 * Edits a requirement type: its code, which the designer makes read-only, its description, and the
 * violation type it belongs to. InitBindings fills the violation combo box from the DataAccess
 * dictionary and then binds the entity properties. Save passes the entity through
 * SaveRequirementSoursable and reloads the entity that comes back. OK and Cancel close the form in
 * the same way as the other cards.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    using System;
    using System.Windows.Forms;
    using UI.Core.Forms.WinForm;
    using WCFServer.DAL;
    using WCFServer.DataContracts.Base;

    /// <summary>
    /// Карточка вида предписания: вид нарушения, к которому относится предписание
    /// </summary>
    public partial class FRMTypeReqirementCard : ParentBindingForm
    {
        private DataAccess DataAccess => GetDataAccess<DataAccess>();

        public FRMTypeReqirementCard()
        {
            InitializeComponent();
        }

        public override StateEntity CreateNew()
        {
            return new T_TypeRequirement();
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetTypeRequirementById(id);
        }

        public override void InitBindings()
        {
            // The data source is assigned before the bindings are added, so the combo box already
            // holds its items when TypeViolationId is bound to it. NullableId is the item property
            // matched against that id.
            vcbTypeViolationId.DataSource = DataAccess.GetTypeViolationDictionary(null).AddNullable();
            vcbTypeViolationId.DisplayMember = "Value";
            vcbTypeViolationId.ValueMember = "NullableId";

            AddParentBinding("Code", vtbCode);
            AddParentBinding("Description", vtbDescription);
            AddParentBinding("TypeViolationId", vcbTypeViolationId);
        }

        public override bool Save()
        {
            try
            {
                ReloadParentEntity(DataAccess.SaveRequirementSoursable(GetParentEntity<T_TypeRequirement>()));
            }
            catch (Exception)
            {
                // Any exception is discarded and reported to the caller only as false.
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveChanged(false) == DialogResult.Cancel)
                return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
