/*
 * Edit card for one T_ParticipantAgreement. It either creates a new record dated today with the
 * SRO firm type or loads one by id, then binds its properties to the controls and saves through
 * DataAccess.SaveParticipantAgreementEditCard. The OK button calls the base SaveChanged and closes
 * with DialogResult.Yes unless that call returns Cancel.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Arbitration.ParticipantAgreement
{
    /// <summary>
    /// Карточка участника соглашения: признак, дата подписания, организация (номер даёт сервер)
    /// </summary>
    [FormKey("Карточка участников соглашения")]
    public class FRMParticipantAgreementCard : UI.Core.Forms.WinForm.ParentBindingForm
    {
        private VKTextBox vtbNumber;
        private VKComboBox vcbFirmTypeId;
        private VKDateTimePicker vdtpDateSign;
        private LightLookUp lluSignOrganizationId;
        private VKTextBox vtbSignOrganization;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        /// <summary>
        /// Доступ к данным
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public FRMParticipantAgreementCard()
        {
            InitializeComponent();
        }

        public override StateEntity CreateNew()
        {
            // Defaults for a new card are today's date and the SRO firm type; Number is not set
            // here and is shown read-only.
            return new T_ParticipantAgreement { DateSign = DateTime.Today, FirmTypeId = (int)WCFServer.DAL.Enums.FirmType.SRO };
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetParticipantAgreementById(id);
        }

        public override void InitBindings()
        {
            // DisplayMember and ValueMember are set before DataSource, so the combo binds by Id
            // and shows the Value text from the first load.
            vcbFirmTypeId.DisplayMember = "Value";
            vcbFirmTypeId.ValueMember = "Id";
            vcbFirmTypeId.DataSource = DataAccess.GetFirmTypeDictionary();

            // Each name is a T_ParticipantAgreement property; the number box is read-only, so
            // Number is only displayed, never edited.
            AddParentBinding("Number", vtbNumber);
            AddParentBinding("FirmTypeId", vcbFirmTypeId);
            AddParentBinding("DateSign", vdtpDateSign);
            AddParentBinding("SignOrganizationId", lluSignOrganizationId);
            AddParentBinding("SignOrganization", vtbSignOrganization);
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();
            // Only the organisation name is required: null or empty text fails, while the
            // SROMemberForm lookup may stay unset.
            if (string.IsNullOrEmpty(GetParentEntity<T_ParticipantAgreement>().SignOrganization))
                SetErrorAndAddErrorResult(result, vtbSignOrganization, "Укажите наименование организации");
            return result;
        }

        public override bool Save()
        {
            try
            {
                // Reloading from the returned entity pushes the saved values back into the bound
                // controls; any exception is turned into a false result instead of propagating.
                ReloadParentEntity(DataAccess.SaveParticipantAgreementEditCard(GetParentEntity<T_ParticipantAgreement>()));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A Cancel from SaveChanged keeps the card open so the data can be corrected.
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
            vtbNumber = new VKTextBox { Location = new System.Drawing.Point(170, 42), Name = "vtbNumber", ReadOnly = true, Size = new System.Drawing.Size(100, 20), TabStop = false };
            vcbFirmTypeId = new VKComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(170, 68), Name = "vcbFirmTypeId", Size = new System.Drawing.Size(256, 21), TabIndex = 0 };
            vdtpDateSign = new VKDateTimePicker { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(170, 95), Name = "vdtpDateSign", Size = new System.Drawing.Size(120, 20), TabIndex = 1 };
            lluSignOrganizationId = new LightLookUp { Location = new System.Drawing.Point(170, 121), LookUpType = LookUpEnum.SROMemberForm, MaximumSize = new System.Drawing.Size(200000, 20), MinimumSize = new System.Drawing.Size(20, 20), Name = "lluSignOrganizationId", Size = new System.Drawing.Size(380, 20), TabIndex = 2 };
            vtbSignOrganization = new VKTextBox { Location = new System.Drawing.Point(170, 147), Name = "vtbSignOrganization", Size = new System.Drawing.Size(380, 20), TabIndex = 3 };
            btnOK = new BaseButton { Location = new System.Drawing.Point(394, 180), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "OK", TabIndex = 4 };
            btnCancel = new BaseButton { Location = new System.Drawing.Point(475, 180), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "Отмена", TabIndex = 5 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "№:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 71), Text = "Признак:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 98), Text = "Дата подписания:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 124), Text = "Член СРО:" },
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 150), Text = "Наименование организации:" },
                vtbNumber, vcbFirmTypeId, vdtpDateSign, lluSignOrganizationId, vtbSignOrganization, btnOK, btnCancel
            });
            ClientSize = new System.Drawing.Size(564, 215);
            Name = "FRMParticipantAgreementCard";
            Text = "Участник соглашения";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
