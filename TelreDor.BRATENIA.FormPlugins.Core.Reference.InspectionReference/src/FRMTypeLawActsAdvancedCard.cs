/*
 * Edits a normative legal act record with a code, a name and a multiline comment, using the same
 * ParentBindingForm cycle as the other cards. CreateNew or GetById supplies the entity, and
 * InitBindings binds its three properties to the text boxes. IsValidating checks the code and the
 * name. Save writes the entity through DataAccess and reloads the entity that comes back. OK saves
 * through SaveChanged(false) and closes with DialogResult.Yes, while Cancel closes with
 * DialogResult.Cancel.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    using System;
    using System.Windows.Forms;
    using UI.Core.Attributes;
    using UI.Core.Controls.Base;
    using UI.Core.Forms.WinForm;
    using WCFServer.DAL;
    using WCFServer.DataContracts.Base;

    /// <summary>
    /// Карточка нормативно-правового акта: номер, наименование, комментарий
    /// </summary>
    [FormKey("Карточка нормативно-правового акта")]
    public class FRMTypeLawActsAdvancedCard : ParentBindingForm
    {
        private VKTextBox vtbCode;
        private VKTextBox vtbName;
        private VKTextBox vtbDescription;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        private DataAccess DataAccess => GetDataAccess<DataAccess>();

        public FRMTypeLawActsAdvancedCard()
        {
            InitializeComponent();
        }

        public override StateEntity CreateNew()
        {
            return new T_TypeLawActs();
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetTypeLawActsById(id);
        }

        public override void InitBindings()
        {
            AddParentBinding("Code", vtbCode);
            AddParentBinding("Name", vtbName);
            AddParentBinding("Description", vtbDescription);
        }

        public override Common.ValidateResult IsValidating(string editEntityName)
        {
            var result = new Common.ValidateResult();
            var act = GetParentEntity<T_TypeLawActs>();
            // The two checks run independently, so an act with an empty code and an empty name
            // gets both errors in one pass. Description is never checked.
            if (string.IsNullOrEmpty(act.Code))
                SetErrorAndAddErrorResult(result, vtbCode, "Поле \"Код\" не может быть пустым.");
            if (string.IsNullOrEmpty(act.Name))
                SetErrorAndAddErrorResult(result, vtbName, "Поле \"Наименование\" не может быть пустым.");
            return result;
        }

        public override bool Save()
        {
            try
            {
                // ReloadParentEntity receives the entity returned by the save call, so the form
                // goes on with that entity rather than the one it sent.
                ReloadParentEntity(DataAccess.SaveTypeLawActsSoursable(GetParentEntity<T_TypeLawActs>()));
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
            // When SaveChanged returns Cancel, the form stays open with the user's edits. Any
            // other result closes it as Yes.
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

        private void InitializeComponent()
        {
            SuspendLayout();
            vtbCode = new VKTextBox { Location = new System.Drawing.Point(120, 42), Name = "vtbCode", Size = new System.Drawing.Size(150, 20), TabIndex = 0 };
            vtbName = new VKTextBox { Location = new System.Drawing.Point(120, 68), Name = "vtbName", Size = new System.Drawing.Size(400, 20), TabIndex = 1 };
            vtbDescription = new VKTextBox { Location = new System.Drawing.Point(120, 94), Multiline = true, Name = "vtbDescription", Size = new System.Drawing.Size(400, 60), TabIndex = 2 };
            btnOK = new BaseButton { Location = new System.Drawing.Point(364, 164), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 3 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(445, 164), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 4 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Номер:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 71), Text = "Наименование:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 97), Text = "Комментарий:" },
                vtbCode, vtbName, vtbDescription, btnOK, btnCancel
            });
            ClientSize = new System.Drawing.Size(534, 199);
            Name = "FRMTypeLawActsAdvancedCard";
            Text = "Нормативно-правовой акт";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
