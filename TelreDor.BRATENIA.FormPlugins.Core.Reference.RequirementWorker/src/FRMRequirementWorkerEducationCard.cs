/*
 * Edits one education requirement held in a T_RequirementWorkerDetail parent entity, using four
 * combo boxes bound to its EducationKindId, EducationTypeId, ProfessionId and QualificationId.
 * InitBindings binds the boxes and fills them from DataAccess dictionaries. OnModifiedChange then
 * reacts to edits: a new education type reloads the profession list, and a new profession copies
 * its id into QualificationId. OK validates and closes with DialogResult.Yes, or first asks the
 * user when errors remain. Cancel closes with DialogResult.Cancel.
 */
#region

using System;
using System.Data.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker
{
    public class FRMRequirementWorkerEducationCard : UI.Core.Forms.WinForm.EditForm
    {
        #region Properties

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        public FRMRequirementWorkerEducationCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form never saves on its own; a caller learns the outcome from DialogResult, Yes or
        /// Cancel.
        /// </summary>
        public override bool IsSaveable
        {
            get { return false; }
        }

        /// <summary>
        /// Null when no education type is selected, and that null is then passed on as the
        /// dictionary filter.
        /// </summary>
        private int? EducationTypeId
        {
            get { return (int?)vcbEducationTypeId.SelectedValue; }
        }

        private string QualificationString
        {
            get
            {
                var value = vcbProfessionId.SelectedItem as DictionaryPropertyAdvanced;
                return value == null ? string.Empty : value.Value2;
            }
        }

        public override StateEntity CreateNew()
        {
            return new T_RequirementWorkerDetail();
        }

        /// <summary>
        /// Not supported, so this form works only on an entity from CreateNew or one supplied as
        /// the parent entity.
        /// </summary>
        public override StateEntity GetById(int id)
        {
            throw new NotSupportedException();
        }

        public override void InitBindings()
        {
            AddParentBinding("EducationTypeId", vcbEducationTypeId);
            AddParentBinding("EducationKindId", vcbEducationTrainingTypeId);
            AddParentBinding("ProfessionId", vcbProfessionId);
            AddParentBinding("QualificationId", vcbQualificationId);

            vcbEducationTrainingTypeId.DisplayMember = "Value";
            vcbEducationTrainingTypeId.ValueMember = "Id";
            vcbEducationTrainingTypeId.DataSource = DataAccess.GetEducationKindDictionary();

            vcbEducationTypeId.DisplayMember = "Value";
            vcbEducationTypeId.ValueMember = "Id";
            vcbEducationTypeId.DataSource = DataAccess.GetEducationTypeDictionary();

            vcbProfessionId.DisplayMember = "Value";
            vcbProfessionId.ValueMember = "Id";
            // The profession list is filtered by the education type selected at bind time;
            // OnEducationTypeChanged repeats this call after every type change.
            vcbProfessionId.DataSource = DataAccess.GetProfessionDictionaryByEducationTypeId(EducationTypeId);

            // The qualification box reads the same profession dictionary unfiltered and shows
            // Value2. Because QualificationId is kept equal to ProfessionId, picking profession Id
            // 7 selects row 7 here and shows that row's Value2.
            vcbQualificationId.DisplayMember = "Value2";
            vcbQualificationId.ValueMember = "Id";
            vcbQualificationId.DataSource = DataAccess.GetProfessionDictionaryByEducationTypeId(null);
        }

        public override void OnModifiedChange(UI.Core.Events.StateEventArgs e)
        {
            switch (e.Name)
            {
                case "EducationTypeId":
                    OnEducationTypeChanged();
                    return;

                case "ProfessionId":
                    // Keeps the disabled qualification box in step with the profession; without
                    // this copy it would keep showing the previous row.
                    GetParentEntity<T_RequirementWorkerDetail>().QualificationId = GetParentEntity<T_RequirementWorkerDetail>().ProfessionId;
                    return;

                case "QualificationId":
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Checks the three ids in turn without stopping, so each one that is still 0 adds an error
        /// with an empty message and marks its own combo box. For example, kind 0 and profession 0
        /// give two errors. QualificationId is not checked.
        /// </summary>
        public override Common.ValidateResult IsValidating(string editEntityName)
        {
            var valResult = new Common.ValidateResult();
            var detail = GetParentEntity<T_RequirementWorkerDetail>();
            if (detail == null)
            {
                // Validation needs the bound parent entity; without one it throws.
                throw new NullReferenceException();
            }

            if (detail.EducationKindId == 0)
            {
                valResult.AddErrorResult(string.Empty);
                SetError(vcbEducationTrainingTypeId, "Укажите вид образования");
            }

            if (detail.EducationTypeId == 0)
            {
                valResult.AddErrorResult(string.Empty);
                SetError(vcbEducationTypeId, "Укажите тип образования");
            }

            if (detail.ProfessionId == 0)
            {
                valResult.AddErrorResult(string.Empty);
                SetError(vcbProfessionId, "Укажите специальность");
            }
            
            return valResult;
        }

        #region Methods

        private void OnEducationTypeChanged()
        {
            vcbProfessionId.DataSource = DataAccess.GetProfessionDictionaryByEducationTypeId(EducationTypeId);
        }

        #endregion

        #region Events

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The name passed in is not used by IsValidating here.
            var state = IsValidating("ParentEntity");
            if (state.Result != ValidateType.Success)
            {
                // If the user answers Yes, the dialog still closes with DialogResult.Yes despite
                // the errors.
                if (ShowValidateErrorQuestion(state) != DialogResult.Yes)
                {
                    return;
                }
            }

            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private VKComboBox vcbEducationTrainingTypeId;
        private Label lblEducationTrainingTypeId;
        private Label lblProfessionId;
        private Label lblQualification;
        private Label label1;
        private VKComboBox vcbEducationTypeId;
        private VKComboBox vcbProfessionId;
        private BaseButton btnCancel;
        private BaseButton btnOk;
        private VKComboBox vcbQualificationId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The qualification box is created disabled, so its value changes only through the
        /// profession copy in OnModifiedChange.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMRequirementWorkerEducationCard));
            vcbEducationTrainingTypeId = new VKComboBox();
            lblEducationTrainingTypeId = new Label();
            lblProfessionId = new Label();
            lblQualification = new Label();
            label1 = new Label();
            vcbEducationTypeId = new VKComboBox();
            vcbProfessionId = new VKComboBox();
            btnCancel = new BaseButton();
            btnOk = new BaseButton();
            vcbQualificationId = new VKComboBox();
            SuspendLayout();
            // 
            // vcbEducationTrainingTypeId
            // 
            vcbEducationTrainingTypeId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vcbEducationTrainingTypeId.DropDownStyle = ComboBoxStyle.DropDownList;
            vcbEducationTrainingTypeId.FlatStyle = FlatStyle.Flat;
            vcbEducationTrainingTypeId.Location = new System.Drawing.Point(184, 36);
            vcbEducationTrainingTypeId.Name = "vcbEducationTrainingTypeId";
            vcbEducationTrainingTypeId.Size = new System.Drawing.Size(297, 21);
            vcbEducationTrainingTypeId.TabIndex = 0;
            // 
            // lblEducationTrainingTypeId
            // 
            lblEducationTrainingTypeId.AutoSize = true;
            lblEducationTrainingTypeId.Location = new System.Drawing.Point(13, 39);
            lblEducationTrainingTypeId.Name = "lblEducationTrainingTypeId";
            lblEducationTrainingTypeId.Size = new System.Drawing.Size(98, 13);
            lblEducationTrainingTypeId.TabIndex = 5;
            lblEducationTrainingTypeId.Text = "Вид образования:";
            // 
            // lblProfessionId
            // 
            lblProfessionId.AutoSize = true;
            lblProfessionId.Location = new System.Drawing.Point(13, 95);
            lblProfessionId.Name = "lblProfessionId";
            lblProfessionId.Size = new System.Drawing.Size(88, 13);
            lblProfessionId.TabIndex = 9;
            lblProfessionId.Text = "Специальность:";
            // 
            // lblQualification
            // 
            lblQualification.AutoSize = true;
            lblQualification.Location = new System.Drawing.Point(13, 121);
            lblQualification.Name = "lblQualification";
            lblQualification.Size = new System.Drawing.Size(82, 13);
            lblQualification.TabIndex = 17;
            lblQualification.Text = "Квалификация";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 66);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(98, 13);
            label1.TabIndex = 18;
            label1.Text = "Тип образования:";
            // 
            // vcbEducationTypeId
            // 
            vcbEducationTypeId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vcbEducationTypeId.DropDownStyle = ComboBoxStyle.DropDownList;
            vcbEducationTypeId.FlatStyle = FlatStyle.Flat;
            vcbEducationTypeId.Location = new System.Drawing.Point(184, 63);
            vcbEducationTypeId.Name = "vcbEducationTypeId";
            vcbEducationTypeId.Size = new System.Drawing.Size(297, 21);
            vcbEducationTypeId.TabIndex = 1;
            // 
            // vcbProfessionId
            // 
            vcbProfessionId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vcbProfessionId.DropDownStyle = ComboBoxStyle.DropDownList;
            vcbProfessionId.FlatStyle = FlatStyle.Flat;
            vcbProfessionId.Location = new System.Drawing.Point(184, 90);
            vcbProfessionId.Name = "vcbProfessionId";
            vcbProfessionId.Size = new System.Drawing.Size(297, 21);
            vcbProfessionId.TabIndex = 3;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnCancel.BackgroundImage");
            btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Location = new System.Drawing.Point(387, 148);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(94, 27);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOk.BackgroundImage");
            btnOk.BackgroundImageLayout = ImageLayout.Stretch;
            btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnOk.FlatAppearance.BorderSize = 0;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Location = new System.Drawing.Point(268, 148);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(94, 27);
            btnOk.TabIndex = 8;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // vcbQualificationId
            // 
            vcbQualificationId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vcbQualificationId.DropDownStyle = ComboBoxStyle.DropDownList;
            vcbQualificationId.Enabled = false;
            vcbQualificationId.FlatStyle = FlatStyle.Flat;
            vcbQualificationId.Location = new System.Drawing.Point(184, 117);
            vcbQualificationId.Name = "vcbQualificationId";
            vcbQualificationId.Size = new System.Drawing.Size(297, 21);
            vcbQualificationId.TabIndex = 4;
            // 
            // FRMRequirementWorkerEducationCard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(501, 187);
            Controls.Add(vcbQualificationId);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(vcbProfessionId);
            Controls.Add(vcbEducationTypeId);
            Controls.Add(label1);
            Controls.Add(lblEducationTrainingTypeId);
            Controls.Add(vcbEducationTrainingTypeId);
            Controls.Add(lblQualification);
            Controls.Add(lblProfessionId);
            Name = "FRMSROMemberWorkerEducationCard";
            Resizeable = false;
            Text = "Карточка требования к образованию";
            Controls.SetChildIndex(lblProfessionId, 0);
            Controls.SetChildIndex(lblQualification, 0);
            Controls.SetChildIndex(vcbEducationTrainingTypeId, 0);
            Controls.SetChildIndex(lblEducationTrainingTypeId, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(vcbEducationTypeId, 0);
            Controls.SetChildIndex(vcbProfessionId, 0);
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(vcbQualificationId, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
