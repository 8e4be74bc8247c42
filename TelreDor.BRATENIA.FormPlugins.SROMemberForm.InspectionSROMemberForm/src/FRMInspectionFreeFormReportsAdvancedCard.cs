/*
 * Edits one free-form inspection report record (T_InspectionFreeFormReports) on a WinForms card
 * built on the parent-binding form base. InitializeParams stores the opening parameters. CreateNew
 * reads them to build a new report dated now and authored by the current user. GetById instead
 * loads an existing report through DataAccess. InitBindings ties the lookups, date picker and RTF
 * block to entity properties, and OnModifiedChange keeps ReportText in step with the RTF.
 * IsValidating requires SRO, author and organization, Save stores and reloads the entity, and two
 * extra buttons open the linked inspection card or paste the report into Word.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.Common.Core;
using TelreDor.Common;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Events;

using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Wizards;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    /// <summary>
    /// This key text is the same kind of value that btnOrderCard_Click passes as "FormKey" when
    /// asking the presenter to open another card.
    /// </summary>
    [FormKey("Карточка свободных отчётов о проверке")]
    public class FRMInspectionFreeFormReportsAdvancedCard : ParentBindingForm
    {
        /// <summary>
        /// Set only in InitializeParams; CreateNew reads it without a null check, so it relies on
        /// the parameters having been supplied first.
        /// </summary>
        FormParameterList _parameterList;
        /// <summary>
        /// Resolved through GetDataAccess on every access rather than cached in a field.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        private System.ComponentModel.IContainer components;
        private LightLookUp lluSROId;
        private LightLookUp lluOrganizationId;
        private LightLookUp lluAuthorId;
        private VKDateTimePicker vdtpReportDate;
        private ReportBlock rpbRtf;
        private BaseButton btnSave;
        private BaseButton btnCancel;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label3;
        private TableLayoutPanel tableLayoutPanel2;
        private BaseButton btnOrderCard;
        private BaseButton btnExportToWord;

        public FRMInspectionFreeFormReportsAdvancedCard()
        {
            InitializeComponent();
        }

        #region Переопределение методов FormBase

        public override StateEntity CreateNew()
        {
            // -1 is the fallback when no "InspectionId" parameter was passed; with InspectionId =
            // 42 the new report is linked to inspection 42.
            int inspectionId = _parameterList.GetValue<int>("InspectionId", -1);
            if (inspectionId != -1)
            {

                return new T_InspectionFreeFormReports()
                {
                    ReportDate = DateTime.Now,
                    InspectionId = inspectionId,
                    AuthorId = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId

                };
            }
            // Without an inspection parameter the report is created with InspectionId left at the
            // entity's default.
            return new T_InspectionFreeFormReports()
                {
                    ReportDate = DateTime.Now,
                    AuthorId = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId
                };
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetInspectionFreeFormReportsById(id);
        }

        #endregion

        #region Переопределение методов ParentFormBase

        public override void InitBindings()
        {
            AddParentBinding("SROId", lluSROId);
            AddParentBinding("OrganizationId", lluOrganizationId);
            AddParentBinding("AuthorId", lluAuthorId);
            AddParentBinding("ReportDate", vdtpReportDate);
            AddParentBinding("ReportRTF", rpbRtf);
        }

        public override void OnModifiedChange(StateEventArgs e)
        {
            // Only ReportRTF needs work; the other listed property names are recognised but
            // deliberately do nothing.
            switch (e.Name)
            {
                case "SROId":
                case "OrganizationId":
                case "AuthorId":
                case "ReportDate":
                case "IsDeleted":
                    break;
                case "ReportRTF":
                    // Copies the editor's plain text into ReportText so the text and the RTF
                    // version of the report stay consistent when saved.
                    GetParentEntity<T_InspectionFreeFormReports>().ReportText = rpbRtf.Text;
                    break;
            }
        }

        public override bool Save()
        {
            try
            {
                var inspectionFreeFormReports = GetParentEntity<T_InspectionFreeFormReports>();
                // The entity returned by the save call replaces the bound one, so the form then
                // shows what the save returned.
                ReloadParentEntity(DataAccess.SaveInspectionFreeFormReportsSoursable(inspectionFreeFormReports));
            }
            catch (Exception)
            {
                // Any exception from reading or saving is swallowed and reported to the caller
                // only as false.
                return false;
            }
            return true;
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            var res = new ValidateResult();

            var inspectionFreeFormReports = GetParentEntity<T_InspectionFreeFormReports>();
            // A zero id is treated as unselected; each check adds its own error, so all three
            // messages can be reported together.
            if (inspectionFreeFormReports.SROId == 0)
            {
                res.AddErrorResult("Не выбрана СРО.");
            }
            if (inspectionFreeFormReports.AuthorId == 0)
            {
                res.AddErrorResult("Не выбран автор отчёта.");
            }
            if (inspectionFreeFormReports.OrganizationId == 0)
            {
                res.AddErrorResult("Не выбрана организация.");
            }
            return res;
        }

        #endregion

        #region Переопределение методов BaseForm

        /// <summary>
        /// Together with the overrides below, this allows saving, adding, editing, copying and
        /// deleting for every data source name, and turns off simple-journal mode.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        #region Обработчики событий

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with Yes only when SaveChanged returns Yes; otherwise the card
            // stays open with its edits.
            if (SaveChanged(false) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOrderCard_Click(object sender, EventArgs e)
        {
            var inspectionFreeFormReports = GetParentEntity<T_InspectionFreeFormReports>();
            // With no bound entity there is nothing to open, so the click is ignored.
            if (inspectionFreeFormReports == null) return;
            int id = inspectionFreeFormReports.InspectionId;
            // Opens the form registered under "Карточка проверки", passing the report's
            // InspectionId as its Id.
            var parameterList = new FormParameterList(new[]
			{
				new Parameter {Name = "FormKey", Value = "Карточка проверки"},
				new Parameter {Name = "Id", Value = id},
			});
            ProvidePresenter().Show(parameterList);
        }

        private void btnExportToWord_Click(object sender, EventArgs e)
        {
            var inspectionFreeFormReports = GetParentEntity<T_InspectionFreeFormReports>();
            if (inspectionFreeFormReports == null) return;

            // The RTF is taken from the bound entity's ReportRTF property, not read directly from
            // the editor control.
            string rtf = inspectionFreeFormReports.ReportRTF;
            // A new Word document receives the pasted RTF and is made visible before the helper is
            // disposed at the end of the using block.
            using (var wordHelper = new WordHelper())
            {
                wordHelper.CreateDocument();
                wordHelper.PasteRtf(rtf);
                wordHelper.Visible = true;
            }
        }
        #endregion

        public override void InitializeParams(FormParameterList parameterList)
        {
            // Stored before the base call so that CreateNew can later read InspectionId.
            _parameterList = parameterList;
            base.InitializeParams(parameterList);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a five-column table with captions in columns 0 and 3 and inputs in columns 1
        /// and 4. The RTF block fills the stretching third row, and the button strip fills the last
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMInspectionFreeFormReportsAdvancedCard));
            this.lluSROId = new LightLookUp();
            this.lluOrganizationId = new LightLookUp();
            this.lluAuthorId = new LightLookUp();
            this.vdtpReportDate = new VKDateTimePicker();
            this.rpbRtf = new ReportBlock();
            this.btnSave = new BaseButton();
            this.btnCancel = new BaseButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnExportToWord = new BaseButton();
            this.btnOrderCard = new BaseButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = SystemColors.Control;
            this.lluSROId.Dock = DockStyle.Fill;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new Point(103, 3);
            this.lluSROId.LookUpType = LookUpEnum.Company;
            this.lluSROId.MaximumSize = new Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new Size(246, 20);
            this.lluSROId.TabIndex = 4;
            // 
            // lluOrganizationId
            // 
            this.lluOrganizationId.BackColor = SystemColors.Control;
            this.lluOrganizationId.Dock = DockStyle.Fill;
            this.lluOrganizationId.Location = new Point(103, 29);
            this.lluOrganizationId.LookUpType = LookUpEnum.SROMemberForm;
            this.lluOrganizationId.MaximumSize = new Size(200000, 20);
            this.lluOrganizationId.MaxLenght = 32767;
            this.lluOrganizationId.MinimumSize = new Size(20, 20);
            this.lluOrganizationId.Multiline = false;
            this.lluOrganizationId.Name = "lluOrganizationId";
            this.lluOrganizationId.SelectedValue = null;
            this.lluOrganizationId.Size = new Size(246, 20);
            this.lluOrganizationId.TabIndex = 5;
            // 
            // lluAuthorId
            // 
            this.lluAuthorId.BackColor = SystemColors.Control;
            this.lluAuthorId.Dock = DockStyle.Fill;
            this.lluAuthorId.Location = new Point(485, 29);
            this.lluAuthorId.LookUpType = LookUpEnum.User;
            this.lluAuthorId.MaximumSize = new Size(200000, 20);
            this.lluAuthorId.MaxLenght = 32767;
            this.lluAuthorId.MinimumSize = new Size(20, 20);
            this.lluAuthorId.Multiline = false;
            this.lluAuthorId.Name = "lluAuthorId";
            this.lluAuthorId.SelectedValue = null;
            this.lluAuthorId.Size = new Size(247, 20);
            this.lluAuthorId.TabIndex = 6;
            // 
            // vdtpReportDate
            // 
            this.vdtpReportDate.BackColor = Color.White;
            this.vdtpReportDate.Dock = DockStyle.Fill;
            this.vdtpReportDate.Format = DateTimePickerFormat.Short;
            this.vdtpReportDate.Location = new Point(485, 3);
            this.vdtpReportDate.Name = "vdtpReportDate";
            this.vdtpReportDate.Size = new Size(247, 20);
            this.vdtpReportDate.TabIndex = 7;
            this.vdtpReportDate.ToDateTimePicker = null;
            // 
            // rpbRtf
            // 
            this.rpbRtf.BackColor = Color.Transparent;
            this.rpbRtf.BorderStyle = BorderStyle.FixedSingle;
            this.rpbRtf.CodePanelVisible = false;
            this.tableLayoutPanel1.SetColumnSpan(this.rpbRtf, 5);
            this.rpbRtf.CustomButtonVisible = false;
            this.rpbRtf.Dock = DockStyle.Fill;
            this.rpbRtf.Location = new Point(3, 55);
            this.rpbRtf.Name = "rpbRtf";
            this.rpbRtf.Rtf = "{\\rtf1\\ansi\\ansicpg1251\\deff0\\deflang1049{\\fonttbl{\\f0\\fnil\\fcharset204 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rpbRtf.Size = new Size(729, 247);
            this.rpbRtf.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location = new Point(446, 0);
            this.btnSave.Margin = new Padding(5, 0, 5, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(136, 26);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(592, 0);
            this.btnCancel.Margin = new Padding(5, 0, 5, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(138, 26);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lluSROId, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluOrganizationId, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.vdtpReportDate, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.rpbRtf, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lluAuthorId, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(1, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new Size(735, 331);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(94, 26);
            this.label1.TabIndex = 9;
            this.label1.Text = "СРО:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(3, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(94, 26);
            this.label2.TabIndex = 10;
            this.label2.Text = "Организация:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new Point(385, 26);
            this.label4.Name = "label4";
            this.label4.Size = new Size(94, 26);
            this.label4.TabIndex = 12;
            this.label4.Text = "Автор:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Location = new Point(385, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(94, 26);
            this.label3.TabIndex = 11;
            this.label3.Text = "Дата отчёта:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.0005F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.0005F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.0005F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.9985F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnExportToWord, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOrderCard, 2, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 305);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(735, 26);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // btnExportToWord
            // 
            this.btnExportToWord.BackgroundImage = ((Image)(resources.GetObject("btnExportToWord.BackgroundImage")));
            this.btnExportToWord.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExportToWord.Dock = DockStyle.Fill;
            this.btnExportToWord.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnExportToWord.FlatAppearance.BorderSize = 0;
            this.btnExportToWord.FlatStyle = FlatStyle.Flat;
            this.btnExportToWord.Location = new Point(152, 0);
            this.btnExportToWord.Margin = new Padding(5, 0, 5, 0);
            this.btnExportToWord.Name = "btnExportToWord";
            this.btnExportToWord.Size = new Size(137, 26);
            this.btnExportToWord.TabIndex = 12;
            this.btnExportToWord.Text = "Экспорт в Word";
            this.btnExportToWord.UseVisualStyleBackColor = true;
            this.btnExportToWord.Click += new EventHandler(this.btnExportToWord_Click);
            // 
            // btnOrderCard
            // 
            this.btnOrderCard.BackgroundImage = ((Image)(resources.GetObject("btnOrderCard.BackgroundImage")));
            this.btnOrderCard.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOrderCard.Dock = DockStyle.Fill;
            this.btnOrderCard.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnOrderCard.FlatAppearance.BorderSize = 0;
            this.btnOrderCard.FlatStyle = FlatStyle.Flat;
            this.btnOrderCard.Location = new Point(299, 0);
            this.btnOrderCard.Margin = new Padding(5, 0, 5, 0);
            this.btnOrderCard.Name = "btnOrderCard";
            this.btnOrderCard.Size = new Size(137, 26);
            this.btnOrderCard.TabIndex = 11;
            this.btnOrderCard.Text = "Карточка проверки";
            this.btnOrderCard.UseVisualStyleBackColor = true;
            this.btnOrderCard.Click += new EventHandler(this.btnOrderCard_Click);
            // 
            // FRMInspectionFreeFormReportsAdvancedCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(737, 384);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximumSize = new Size(1366, 728);
            this.Name = "FRMInspectionFreeFormReportsAdvancedCard";
            this.Text = "Карточка свободных отчётов о проверке";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
