/*
 * Lets the user edit one T_EducationProgramType record on a ParentBindingForm. CreateNew or
 * GetById supplies the entity, and InitBindings ties five of its properties to the controls.
 * IsValidating requires a code and a name, and Save sends the entity through DataAccess and
 * reloads what comes back. OK closes with Yes unless SaveChanged(false) returns Cancel, while
 * Cancel closes without saving. The interface members report the chosen SRO and always return null
 * for category and period.
 */
using System;
using System.Windows.Forms;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.Controllers;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.Interfaces;
using TelreDor.Common;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType
{
    /// <summary>
    /// Карточка программы повышения квалификации: шифр, наименование, материалы для самообучения, СРО, признак действия.
    /// </summary>
    [FormKey("Карточка программы повышения квалификации")]
    public class FRMEducationProgramTypeAdvancedCard : ParentBindingForm, IEducationProgramTypeAdvancedCard
    {
        private VKTextBox vtbCode;
        private VKTextBox vtbName;
        private VKTextBox vtbSelfStudy;
        private LightLookUp lluSROId;
        private VKCheckBox chkIsActive;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        /// <summary>
        /// Resolved through the base form's GetDataAccess each time it is read.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public FRMEducationProgramTypeAdvancedCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tells the base form to use EducationTypeAdvancedController as its content adapter.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(EducationTypeAdvancedController); }
        }

        #region IEducationProgramTypeAdvancedCard

        public bool ApplicatedInProgress { get; set; }

        public int? CurrentSROId
        {
            // An empty lookup gives null. A selected value must be a boxed int, or the cast throws
            // InvalidCastException.
            get { return (int?)lluSROId.SelectedValue; }
        }

        public int? CurrentCategoryId
        {
            // The card has no category field, so callers of the interface always get null here.
            get { return null; }
        }

        public int? CurrentPeriodId
        {
            // Likewise there is no period field, so this is always null.
            get { return null; }
        }

        #endregion

        public override StateEntity CreateNew()
        {
            // New records start active, so the check box is ticked on an empty card.
            return new T_EducationProgramType { IsActive = true };
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetEducationProgramTypeById(id);
        }

        public override void InitBindings()
        {
            // Property names must match T_EducationProgramType members. Code, name, self-study
            // text, SRO and the active flag are the only bound values.
            AddParentBinding("Code", vtbCode);
            AddParentBinding("Name", vtbName);
            AddParentBinding("SelfStudy", vtbSelfStudy);
            AddParentBinding("SROId", lluSROId);
            AddParentBinding("IsActive", chkIsActive);
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();
            // Both checks run, so a blank code and a blank name give two errors at once. A value
            // of spaces only passes IsNullOrEmpty.
            var type = GetParentEntity<T_EducationProgramType>();
            if (string.IsNullOrEmpty(type.Code))
                SetErrorAndAddErrorResult(result, vtbCode, "Укажите шифр программы");
            if (string.IsNullOrEmpty(type.Name))
                SetErrorAndAddErrorResult(result, vtbName, "Укажите наименование программы");
            return result;
        }

        public override bool Save()
        {
            try
            {
                // The entity returned by the service replaces the form's parent entity.
                ReloadParentEntity(DataAccess.SaveEducationProgramTypeSoursable(GetParentEntity<T_EducationProgramType>()));
            }
            catch (Exception)
            {
                // Every exception becomes false, and the exception itself is not passed on.
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On Cancel the form stays open with the user's input.
            if (SaveChanged(false) == DialogResult.Cancel)
                return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Closes with Cancel and does not call SaveChanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            vtbCode = new VKTextBox { Location = new System.Drawing.Point(170, 42), Name = "vtbCode", Size = new System.Drawing.Size(150, 20), TabIndex = 0 };
            vtbName = new VKTextBox { Location = new System.Drawing.Point(170, 68), Name = "vtbName", Size = new System.Drawing.Size(400, 20), TabIndex = 1 };
            vtbSelfStudy = new VKTextBox { Location = new System.Drawing.Point(170, 94), Multiline = true, Name = "vtbSelfStudy", Size = new System.Drawing.Size(400, 60), TabIndex = 2 };
            lluSROId = new LightLookUp { Location = new System.Drawing.Point(170, 160), LookUpType = LookUpEnum.Company, MaximumSize = new System.Drawing.Size(200000, 20), MinimumSize = new System.Drawing.Size(20, 20), Name = "lluSROId", Size = new System.Drawing.Size(256, 20), TabIndex = 3 };
            chkIsActive = new VKCheckBox { AutoSize = true, Location = new System.Drawing.Point(170, 186), Name = "chkIsActive", Text = "Действует", TabIndex = 4 };
            btnOK = new BaseButton { Location = new System.Drawing.Point(414, 216), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 5 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(495, 216), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 6 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Шифр программы:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 71), Text = "Наименование:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 97), Text = "Материалы для самообучения:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 163), Text = "СРО:" },
                vtbCode, vtbName, vtbSelfStudy, lluSROId, chkIsActive, btnOK, btnCancel
            });
            ClientSize = new System.Drawing.Size(584, 251);
            Name = "FRMEducationProgramTypeAdvancedCard";
            Text = "Программа повышения квалификации";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
