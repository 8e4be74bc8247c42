/*
 * Edit dialog for one worker training record. It binds the record's organization name, topic, end
 * date, certificate number and note to the controls, validates them on OK, and closes with a
 * dialog result instead of saving. A new record starts with today's date and education type 3.
 * When the education type on the bound entity changes, the organization lookup's filter is
 * refreshed with that type.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers
{
    [FormKey("Переподготовка и повышение квалификации")]
    public partial class FRMSROMemberWorkerTrainingCard : EditForm
    {
        private DataAccess DataAccess => GetDataAccess<DataAccess>();

        public FRMSROMemberWorkerTrainingCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form reports itself as not saveable; its outcome reaches the caller only through
        /// DialogResult.
        /// </summary>
        public override bool IsSaveable => false;

        public override StateEntity CreateNew()
        {
            return new T_SROMemberWorkerTraining
            {
                DateEnd = DateTime.Now.Date,
                EducationTypeId = 3
            };
        }

        public override void InitBindings()
        {
            AddParentBinding(nameof(T_SROMemberWorkerTraining.EducationOrganizationName), lluEducationOrganizationId);
            AddParentBinding(nameof(T_SROMemberWorkerTraining.Subj), vtbSubj);
            AddParentBinding(nameof(T_SROMemberWorkerTraining.DateEnd), vdtpDateEnd);
            AddParentBinding(nameof(T_SROMemberWorkerTraining.CertificateNumber), vtbCertificateNumber);
            AddParentBinding(nameof(T_SROMemberWorkerTraining.Description), vtbDescription);
        }

        /// <summary>
        /// Only an EducationTypeId change does any work; the other bound property names are matched
        /// and then do nothing.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.Name)
            {
                case nameof(T_SROMemberWorkerTraining.EducationTypeId):
                    OnEducationTypeChanged();
                    break;
                case nameof(T_SROMemberWorkerTraining.EducationOrganizationName):
                case nameof(T_SROMemberWorkerTraining.Subj):
                case nameof(T_SROMemberWorkerTraining.DateEnd):
                case nameof(T_SROMemberWorkerTraining.CertificateNumber):
                case nameof(T_SROMemberWorkerTraining.Description):
                    break;
            }
        }

        /// <summary>
        /// Clears earlier marks, then runs every check without stopping early, so several controls
        /// can be flagged at once; each failure adds one error to the result.
        /// </summary>
        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            ClearAllErrors();
            var vr = new TelreDor.Common.ValidateResult();
            var workerTraining = GetParentEntity<T_SROMemberWorkerTraining>();

            if (string.IsNullOrEmpty(workerTraining.CertificateNumber))
            {
                vr.AddErrorResult();
                SetError(vtbCertificateNumber, "Укажите номер сертификата");
            }

            // The range is inclusive at both ends: a year of 1930 or 2050 passes, while 1929 or
            // 2051 fails.
            if (workerTraining.DateEnd.Year < 1930 || workerTraining.DateEnd.Year > 2050)
            {
                vr.AddErrorResult();
                SetError(vdtpDateEnd, "Дата окончания не может быть меньше 1930 или больше 2050 гг.");
            }

            // The lookup is bound to the organization name, so this check tests that string, not
            // an id.
            if (string.IsNullOrEmpty(workerTraining.EducationOrganizationName))
            {
                vr.AddErrorResult();
                SetError(lluEducationOrganizationId, "Укажите ОУ");
            }

            if (string.IsNullOrEmpty(workerTraining.Subj))
            {
                vr.AddErrorResult();
                SetError(vtbSubj, "Укажите тему");
            }

            return vr;
        }

        private void OnEducationTypeChanged()
        {
            lluEducationOrganizationId.RefreshFilters(new FormParameterList(new TelreDor.Common.Core.Parameters.Parameter[]
            {
                new TelreDor.Common.Core.Parameters.Parameter()
                {
                    Name = "EducationTypeId",
                    Value = GetParentEntity<T_SROMemberWorkerTraining>().EducationTypeId
                }
            }));
        }

        /// <summary>
        /// If validation fails the user is asked whether to continue; only a Yes answer closes the
        /// form with DialogResult.Yes despite the errors, and any other answer leaves it open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var valResult = IsValidating("ParentEntity");
            if ((valResult.Result != Common.Core.Enums.ValidateType.Success)
                && (ShowValidateErrorQuestion(valResult) != DialogResult.Yes))
            {
                return;
            }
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
