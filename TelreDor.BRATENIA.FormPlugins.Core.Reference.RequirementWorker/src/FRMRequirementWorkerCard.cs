/*
 * Edits a requirement placed on workers: a name, a company chosen in a lookup as the SRO, a
 * contractor level taken from a dictionary, and an active flag. This card derives from EditForm
 * and takes an SROId form parameter. InitializeParams stores that parameter so CreateNew can
 * pre-fill new records, which are also marked active. IsValidating requires a name and a nonzero
 * SROId. Save writes the entity through DataAccess and reloads the entity that comes back, and OK
 * and Cancel close the form as Yes or Cancel.
 */
#region

using System;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker
{
    /// <summary>
    /// Карточка требования к сотрудникам: наименование, СРО, уровень подрядчика, признак действия
    /// </summary>
    [FormKey("Карточка Требования к сотрудникам")]
    public class FRMRequirementWorkerCard : UI.Core.Forms.WinForm.EditForm
    {
        private VKTextBox vtbName;
        private LightLookUp lluSROId;
        private VKComboBox vcbGeneralValueId;
        private VKCheckBox chkIsActive;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        /// <summary>
        /// Holds the parsed SROId parameter, and is null when the parameter parses to no value.
        /// </summary>
        private int? _sroId;

        #region Properties

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        public FRMRequirementWorkerCard()
        {
            InitializeComponent();
        }

        public override void InitializeParams(FormParameterList parameterList)
        {
            // The value is stored before the base call, so it is already set for anything that
            // base.InitializeParams goes on to run.
            _sroId = parameterList["SROId"].Parse<int?>();
            base.InitializeParams(parameterList);
        }

        public override StateEntity CreateNew()
        {
            // A null _sroId becomes 0. For example, a card opened without an SRO starts with SROId
            // 0, which IsValidating rejects until a company is picked in the lookup.
            return new T_RequirementWorker { SROId = _sroId ?? 0, IsActive = true };
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetRequirementWorkerById(id);
        }

        public override void InitBindings()
        {
            vcbGeneralValueId.DisplayMember = "Value";
            vcbGeneralValueId.ValueMember = "NullableId";
            // The dictionary is loaded through DataAccess each time bindings are set up, with
            // AddNullable applied to the returned list.
            vcbGeneralValueId.DataSource = DataAccess.GetGeneralValueDictionary(null).AddNullable();

            AddParentBinding("Name", vtbName);
            AddParentBinding("SROId", lluSROId);
            AddParentBinding("GeneralValueId", vcbGeneralValueId);
            AddParentBinding("IsActive", chkIsActive);
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();
            var requirement = GetParentEntity<T_RequirementWorker>();
            if (string.IsNullOrEmpty(requirement.Name))
                SetErrorAndAddErrorResult(result, vtbName, "Укажите наименование");
            // Zero means no SRO has been chosen, which matches the 0 that CreateNew uses as its
            // fallback.
            if (requirement.SROId == 0)
                SetErrorAndAddErrorResult(result, lluSROId, "Укажите СРО");
            return result;
        }

        public override bool Save()
        {
            try
            {
                ReloadParentEntity(DataAccess.SaveRequirementWorkerSoursable(GetParentEntity<T_RequirementWorker>()));
            }
            catch (Exception)
            {
                // Any failure during saving is discarded and reported to the caller only as false.
                return false;
            }
            return true;
        }

        #region Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When SaveChanged returns Cancel, the form stays open. Otherwise it closes with
            // DialogResult.Yes.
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

        #endregion

        private void InitializeComponent()
        {
            SuspendLayout();
            vtbName = new VKTextBox { Location = new System.Drawing.Point(150, 42), Name = "vtbName", Size = new System.Drawing.Size(400, 20), TabIndex = 0 };
            lluSROId = new LightLookUp { Location = new System.Drawing.Point(150, 68), LookUpType = LookUpEnum.Company, MaximumSize = new System.Drawing.Size(200000, 20), MinimumSize = new System.Drawing.Size(20, 20), Name = "lluSROId", Size = new System.Drawing.Size(256, 20), TabIndex = 1 };
            vcbGeneralValueId = new VKComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(150, 94), Name = "vcbGeneralValueId", Size = new System.Drawing.Size(256, 21), TabIndex = 2 };
            chkIsActive = new VKCheckBox { AutoSize = true, Location = new System.Drawing.Point(150, 122), Name = "chkIsActive", Text = "Активно", TabIndex = 3 };
            btnOK = new BaseButton { Location = new System.Drawing.Point(394, 152), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 4 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(475, 152), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 5 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Наименование:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 71), Text = "СРО:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 97), Text = "Уровень подрядчика:" },
                vtbName, lluSROId, vcbGeneralValueId, chkIsActive, btnOK, btnCancel
            });
            ClientSize = new System.Drawing.Size(564, 187);
            Name = "FRMRequirementWorkerCard";
            Text = "Требования к сотрудникам";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
