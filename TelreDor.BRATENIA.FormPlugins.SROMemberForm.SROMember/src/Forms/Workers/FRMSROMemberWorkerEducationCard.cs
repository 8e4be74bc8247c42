/*
 * Edits one worker education record in a dialog. CreateNew or GetById supplies the entity, and
 * InitBindings ties its properties to the controls, fills both combo boxes from the cached
 * dictionaries, then filters the profession and organization lookups by the chosen education type.
 * Each later change of EducationTypeId reaches OnModifiedChange and reapplies that filter. OK runs
 * IsValidating and closes with DialogResult.Yes, and Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers
{
    [FormKey("Карточка образования работника")]
    public partial class FRMSROMemberWorkerEducationCard : EditForm
    {
        /// <summary>
        /// Получить DataAccess для работы с БД
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return this.GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Получить UIDataAccess для работы с кэшем раширенных справочников
        /// </summary>
        private TelreDor.UI.DataAccess UIDataAccess
        {
            get
            {
                return this.GetDataAccess<TelreDor.UI.DataAccess>();
            }
        }

        public FRMSROMemberWorkerEducationCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Возможность сохранения формы
        /// </summary>
        public override bool IsSaveable
        {
            get
            {
                // Always false, so this form reports its outcome only through the DialogResult set
                // by the OK and Cancel handlers.
                return false;
            }
        }

        /// <summary>
        /// Идентификатор учебного заведения
        /// </summary>
        private int? EducationOrganizationId
        {
            get
            {
                return (int?)lluEducationOrganizationId.SelectedValue;
            }
        }

        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            // A new record starts with DateEnd set to the current moment; every other field keeps
            // the entity type's own default.
            return new T_SROMemberWorkerEducation
            {
                DateEnd = DateTime.Now
            };
        }

        public override StateEntity GetById(int id)
        {
            return this.DataAccess.GetSROMemberWorkerEducationById(id);
        }

        public override void InitBindings()
        {
            // Each string must match a property of the bound entity; "EducationTypeId" is also the
            // name OnModifiedChange reacts to.
            this.AddParentBinding("EducationTypeId", vcbEducationTypeId);
            this.AddParentBinding("EducationTrainingTypeId", vcbEducationTrainingTypeId);
            this.AddParentBinding("EducationOrganizationName", lluEducationOrganizationId);
            this.AddParentBinding("ProfessionName", lluProfessionId);
            this.AddParentBinding("EndYear", ndYear);
            this.AddParentBinding("CertificateNumber", vtbCertificateNumber);
            this.AddParentBinding("Description", vtbDescription);

            // The combo box shows each dictionary entry's Value and stores its Id in the bound
            // property.
            vcbEducationTrainingTypeId.DisplayMember = "Value";
            vcbEducationTrainingTypeId.ValueMember = "Id";
            vcbEducationTrainingTypeId.DataSource = UIDataAccess.GetDictionary().TrainingTypeDictionary;

            vcbEducationTypeId.DisplayMember = "Value";
            vcbEducationTypeId.ValueMember = "Id";
            vcbEducationTypeId.DataSource = UIDataAccess.GetDictionary().EducationTypeDictionary;

            // This runs after both data sources are set, so the lookups are filtered by the type
            // already selected when the form opens.
            this.OnEducationTypeChanged();
        }

        public override void OnModifiedChange(TelreDor.UI.Core.Events.StateEventArgs e)
        {
            // Only a change of the education type does any work here; changes to every other
            // property are ignored.
            switch (e.Name)
            {
                case "EducationTypeId":

                    this.OnEducationTypeChanged();

                    break;
            }
        }

        /// <summary>
        /// Первоначальная проверка заполнения формы перед изменением и добавлением записи
        /// </summary>
        /// <param name="editEntityName"></param>
        /// <returns></returns>
        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            // No check returns early: each failed check adds an error with an empty message and
            // marks its own control with SetError. A form missing both the diploma number and the
            // specialty therefore shows two marks at once. A value of 0 in either type id counts
            // as not chosen.
            TelreDor.Common.ValidateResult result = new TelreDor.Common.ValidateResult();

            var entity = this.GetParentEntity<T_SROMemberWorkerEducation>();

            if (entity == null)
            {
                // A form with no parent entity cannot be validated, so this throws instead of
                // returning a result.
                throw new NullReferenceException();
            }

            if (string.IsNullOrEmpty(entity.CertificateNumber))
            {
                result.AddErrorResult(string.Empty);

                this.SetError(vtbCertificateNumber, "Укажите номер диплома");
            }

            if (entity.EducationTypeId == 0)
            {
                result.AddErrorResult(string.Empty);

                this.SetError(vcbEducationTypeId, "Укажите тип");
            }

            if (string.IsNullOrEmpty(entity.EducationOrganizationName))
            {
                result.AddErrorResult(string.Empty);

                this.SetError(lluEducationOrganizationId, "Укажите учебное заведение");
            }

            if (entity.EducationTrainingTypeId == 0)
            {
                result.AddErrorResult(string.Empty);

                this.SetError(vcbEducationTrainingTypeId, "Укажите тип образования");
            }

            if (string.IsNullOrEmpty(entity.ProfessionName))
            {
                result.AddErrorResult(string.Empty);

                this.SetError(lluProfessionId, "Укажите специальность");
            }

            return result;
        }
        
        /// <summary>
        /// Изменение типа образования
        /// </summary>
        private void OnEducationTypeChanged()
        {
            // Both lookups get the same parameter, built from the combo box's current
            // SelectedValue, which may be null when nothing is selected.
            lluProfessionId.RefreshFilters(new TelreDor.Common.Core.Parameters.FormParameterList
            {
                new TelreDor.Common.Core.Parameters.Parameter
                {
                    Name = "EducationTypeId",
                     Value =  vcbEducationTypeId.SelectedValue
                }
            });

            lluEducationOrganizationId.RefreshFilters(new TelreDor.Common.Core.Parameters.FormParameterList
            {
                new TelreDor.Common.Core.Parameters.Parameter
                {
                    Name = "EducationTypeId",
                     Value =  vcbEducationTypeId.SelectedValue
                }
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // IsValidating does not read the entity name it is given; the checks always run on the
            // parent entity.
            var validateResult = IsValidating("ParentEntity");

            if (validateResult.Result != Common.Core.Enums.ValidateType.Success)
            {
                // After failed validation the user is asked; any answer other than Yes keeps the
                // dialog open for corrections.
                if (this.ShowValidateErrorQuestion(validateResult) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }

            // Reached on success or when the user accepts the errors; Yes is the result the opener
            // sees for this record.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.Close();
        }
    }
}
