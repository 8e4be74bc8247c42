/*
 * Edits a building-project record whose only field is its name. The base ParentBindingForm gets
 * the entity from CreateNew for a new record or from GetById for an existing one. InitBindings
 * binds Name to the text box, IsValidating rejects an empty name, and Save sends the entity to
 * DataAccess. OK saves through SaveChanged(false) and closes with DialogResult.Yes unless that
 * call returns Cancel, and Cancel closes without saving.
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
    /// Карточка проекта: наименование проекта
    /// </summary>
    [FormKey("Карточка проекта")]
    public class FRMTypeBuildingProjectsAdvancedCard : ParentBindingForm
    {
        private VKTextBox vtbName;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        /// <summary>
        /// This calls GetDataAccess on every access, since the result is not kept in a field.
        /// </summary>
        private DataAccess DataAccess => GetDataAccess<DataAccess>();

        public FRMTypeBuildingProjectsAdvancedCard()
        {
            InitializeComponent();
        }

        public override StateEntity CreateNew()
        {
            return new T_TypeBuildingProjects();
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetTypeBuildingProjectsById(id);
        }

        public override void InitBindings()
        {
            AddParentBinding("Name", vtbName);
        }

        public override Common.ValidateResult IsValidating(string editEntityName)
        {
            var result = new Common.ValidateResult();
            // Only a null or empty name fails, so a name made only of spaces passes.
            if (string.IsNullOrEmpty(GetParentEntity<T_TypeBuildingProjects>().Name))
                SetErrorAndAddErrorResult(result, vtbName, "Укажите наименование проекта");
            return result;
        }

        public override bool Save()
        {
            try
            {
                // The entity returned by the save call is passed to ReloadParentEntity in place of
                // the one that was sent.
                ReloadParentEntity(DataAccess.SaveTypeBuildingProjectsSoursable(GetParentEntity<T_TypeBuildingProjects>()));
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

        private void InitializeComponent()
        {
            SuspendLayout();
            vtbName = new VKTextBox { Location = new System.Drawing.Point(120, 42), Name = "vtbName", Size = new System.Drawing.Size(400, 20), TabIndex = 0 };
            btnOK = new BaseButton { Location = new System.Drawing.Point(364, 74), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 1 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(445, 74), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 2 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Наименование:" }, vtbName, btnOK, btnCancel });
            ClientSize = new System.Drawing.Size(534, 109);
            Name = "FRMTypeBuildingProjectsAdvancedCard";
            Text = "Проект";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
