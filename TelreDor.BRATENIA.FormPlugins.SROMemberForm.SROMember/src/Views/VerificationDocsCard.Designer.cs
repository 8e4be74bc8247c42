#pragma warning disable 1591

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    public partial class VerificationDocsCard
    {
        private System.ComponentModel.IContainer components = null;
        System.Windows.Forms.TableLayoutPanel tlplRequery;
        private System.Windows.Forms.Panel plData;
        private System.Windows.Forms.Panel plRequery;
        private System.Windows.Forms.GroupBox grPhone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UI.Core.Controls.Base.VKTextBox vtbPPhone;
        private System.Windows.Forms.Label lblPExpertNote;
        private System.Windows.Forms.Label lblPPhone;
        private System.Windows.Forms.Label lblPDate;
        private UI.Core.Controls.NullableDateTimePicker ndtpPDate;
        private UI.Core.Controls.Base.VKCheckBox vchkPIsOk;
        private UI.Core.Controls.Base.VKTextBox vtbPExpertNote;
        private System.Windows.Forms.GroupBox grTelegram;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox grMainData;
        private UI.Core.Controls.Base.LightLookUp lluChangeUserId;
        private System.Windows.Forms.Label lblChangeUserId;
        private System.Windows.Forms.Label lblChangeDate;
        private UI.Core.Controls.Base.VKDateTimePicker vdtpChangeDate;
        private System.Windows.Forms.Label lblEntryApplicationId;
        private UI.Core.Controls.Base.LightLookUp lluEntryApplicationId;
        private UI.Core.Controls.Base.VKTextBox vtbNumber;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblDate;
        private UI.Core.Controls.Base.VKCheckBox vchkRequiredDocumentsMatch;
        private UI.Core.Controls.Base.VKCheckBox vchkNotRequiredDocumentsMatch;
        private System.Windows.Forms.SplitContainer SC_Details;
        private UI.Core.Controls.Base.BaseButton btnPrintAct;
        private System.Windows.Forms.TableLayoutPanel buttonsPanel;
        private UI.Core.Controls.NullableDateTimePicker ndtpTDateSend;
        private UI.Core.Controls.NullableDateTimePicker ndtpTDateReceipt;
        private UI.Core.Controls.Base.VKTextBox vtbTExpertNote;
        private System.Windows.Forms.Label lblTDateSend;
        private System.Windows.Forms.Label lblTDateReceipt;
        private System.Windows.Forms.Label lblTExpertNote;
        private UI.Core.Controls.Base.VKCheckBox vchkTIsOk;
        private UI.Core.Controls.CoreDataGridView dgvChildEntryApplicationIncomingDocumentsNotes;
        private UI.Core.Controls.CoreDataGridView dgvChildEntryApplicationIncomingDocumentsNotesAdd;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Panel plRequiredDocsTools;
        private System.Windows.Forms.DataGridViewComboBoxColumn colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationIncomingDocumentsNotesNoteText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationIncomingDocumentsNotesNoteCloseText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEntryApplicationIncomingDocumentsNotesIsClosed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationIncomingDocumentsNotesEmpty;
        private System.Windows.Forms.DataGridViewComboBoxColumn colNotRequaredDocsEntryApplicationIncomingDocumentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotRequaredDocsNoteText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotRequaredDocsNoteCloseText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colNotRequaredDocsIsClosed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotRequaredDocsEmpty;
        private System.Windows.Forms.Label lblNotesAdd;
        private System.Windows.Forms.Panel plNotRequiredDocsTools;
        private UI.Core.Controls.DataToolbar dtbRequiredDocs;
        private UI.Core.Controls.DataToolbar dtbNotRequiredDocs;
        private UI.Core.Controls.Base.BaseButton btnSendToAggree;
        private UI.Core.Controls.Base.BaseButton btnHistory;
        private UI.Core.Controls.Base.BaseButton btnPrintReceiveNotice;
        private UI.Core.Controls.Base.LightLookUp lluSROMemberFormId;
        private System.Windows.Forms.Label lblSROMemberFormId;
        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private UI.Core.Controls.Base.VKDateTimePicker ndtpDate;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Компонентный код

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerificationDocsCard));
            this.lluChangeUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblChangeUserId = new System.Windows.Forms.Label();
            this.lblChangeDate = new System.Windows.Forms.Label();
            this.vdtpChangeDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lluEntryApplicationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEntryApplicationId = new System.Windows.Forms.Label();
            this.vtbNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.vchkRequiredDocumentsMatch = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vchkNotRequiredDocumentsMatch = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vtbPPhone = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblPPhone = new System.Windows.Forms.Label();
            this.ndtpPDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblPDate = new System.Windows.Forms.Label();
            this.vtbPExpertNote = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblPExpertNote = new System.Windows.Forms.Label();
            this.vchkPIsOk = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.ndtpTDateSend = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblTDateSend = new System.Windows.Forms.Label();
            this.ndtpTDateReceipt = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblTDateReceipt = new System.Windows.Forms.Label();
            this.vtbTExpertNote = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblTExpertNote = new System.Windows.Forms.Label();
            this.vchkTIsOk = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.dgvChildEntryApplicationIncomingDocumentsNotes = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colEntryApplicationIncomingDocumentsNotesNoteText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntryApplicationIncomingDocumentsNotesNoteCloseText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntryApplicationIncomingDocumentsNotesIsClosed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEntryApplicationIncomingDocumentsNotesEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colNotRequaredDocsEntryApplicationIncomingDocumentId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colNotRequaredDocsNoteText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotRequaredDocsNoteCloseText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotRequaredDocsIsClosed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNotRequaredDocsEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SC_Details = new System.Windows.Forms.SplitContainer();
            this.plRequiredDocsTools = new System.Windows.Forms.Panel();
            this.lblNotes = new System.Windows.Forms.Label();
            this.dtbRequiredDocs = new TelreDor.UI.Core.Controls.DataToolbar();
            this.plNotRequiredDocsTools = new System.Windows.Forms.Panel();
            this.lblNotesAdd = new System.Windows.Forms.Label();
            this.dtbNotRequiredDocs = new TelreDor.UI.Core.Controls.DataToolbar();
            this.plData = new System.Windows.Forms.Panel();
            this.plRequery = new System.Windows.Forms.Panel();
            this.tlplRequery = new System.Windows.Forms.TableLayoutPanel();
            this.grPhone = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grTelegram = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grMainData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lluSROMemberFormId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.lblSROMemberFormId = new System.Windows.Forms.Label();
            this.ndtpDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.btnPrintAct = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.buttonsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnHistory = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnSendToAggree = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnPrintReceiveNotice = new TelreDor.UI.Core.Controls.Base.BaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildEntryApplicationIncomingDocumentsNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildEntryApplicationIncomingDocumentsNotesAdd)).BeginInit();
            this.SC_Details.Panel1.SuspendLayout();
            this.SC_Details.Panel2.SuspendLayout();
            this.SC_Details.SuspendLayout();
            this.plRequiredDocsTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtbRequiredDocs)).BeginInit();
            this.plNotRequiredDocsTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtbNotRequiredDocs)).BeginInit();
            this.plData.SuspendLayout();
            this.plRequery.SuspendLayout();
            this.tlplRequery.SuspendLayout();
            this.grPhone.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grTelegram.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.grMainData.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lluChangeUserId
            // 
            this.lluChangeUserId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluChangeUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluChangeUserId.Enabled = false;
            this.lluChangeUserId.Location = new System.Drawing.Point(601, 3);
            this.lluChangeUserId.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluChangeUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluChangeUserId.MaxLenght = 32767;
            this.lluChangeUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluChangeUserId.Multiline = false;
            this.lluChangeUserId.MustHaveNullableValue = true;
            this.lluChangeUserId.Name = "lluChangeUserId";
            this.lluChangeUserId.SelectedValue = null;
            this.lluChangeUserId.Size = new System.Drawing.Size(412, 20);
            this.lluChangeUserId.TabIndex = 4;
            // 
            // lblChangeUserId
            // 
            this.lblChangeUserId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChangeUserId.AutoSize = true;
            this.lblChangeUserId.Location = new System.Drawing.Point(511, 7);
            this.lblChangeUserId.Name = "lblChangeUserId";
            this.lblChangeUserId.Size = new System.Drawing.Size(83, 13);
            this.lblChangeUserId.TabIndex = 5;
            this.lblChangeUserId.Text = "Пользователь:";
            // 
            // vdtpChangeDate
            // 
            this.vdtpChangeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vdtpChangeDate.BackColor = System.Drawing.Color.White;
            this.vdtpChangeDate.Enabled = false;
            this.vdtpChangeDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpChangeDate.Location = new System.Drawing.Point(601, 30);
            this.vdtpChangeDate.Name = "vdtpChangeDate";
            this.vdtpChangeDate.Size = new System.Drawing.Size(412, 20);
            this.vdtpChangeDate.TabIndex = 6;
            this.vdtpChangeDate.ToDateTimePicker = null;
            // 
            // lblChangeDate
            // 
            this.lblChangeDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChangeDate.AutoSize = true;
            this.lblChangeDate.Location = new System.Drawing.Point(511, 27);
            this.lblChangeDate.Name = "lblChangeDate";
            this.lblChangeDate.Size = new System.Drawing.Size(66, 26);
            this.lblChangeDate.TabIndex = 7;
            this.lblChangeDate.Text = "Дата изменения:";
            // 
            // lluEntryApplicationId
            // 
            this.lluEntryApplicationId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluEntryApplicationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEntryApplicationId.Enabled = false;
            this.lluEntryApplicationId.Location = new System.Drawing.Point(93, 57);
            this.lluEntryApplicationId.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EntryApplication;
            this.lluEntryApplicationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEntryApplicationId.MaxLenght = 32767;
            this.lluEntryApplicationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEntryApplicationId.Multiline = false;
            this.lluEntryApplicationId.MustHaveNullableValue = true;
            this.lluEntryApplicationId.Name = "lluEntryApplicationId";
            this.lluEntryApplicationId.NullableValueType = TelreDor.UI.Core.Enums.NullableValueTypeEnum.Value;
            this.lluEntryApplicationId.SelectedValue = null;
            this.lluEntryApplicationId.Size = new System.Drawing.Size(412, 20);
            this.lluEntryApplicationId.TabIndex = 8;
            this.lluEntryApplicationId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEntryApplicationId_BeforeLookUpFilter);
            // 
            // lblEntryApplicationId
            // 
            this.lblEntryApplicationId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEntryApplicationId.AutoSize = true;
            this.lblEntryApplicationId.Location = new System.Drawing.Point(3, 61);
            this.lblEntryApplicationId.Name = "lblEntryApplicationId";
            this.lblEntryApplicationId.Size = new System.Drawing.Size(47, 13);
            this.lblEntryApplicationId.TabIndex = 9;
            this.lblEntryApplicationId.Text = "Заявка:";
            // 
            // vtbNumber
            // 
            this.vtbNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbNumber.BackColor = System.Drawing.Color.White;
            this.vtbNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbNumber.Location = new System.Drawing.Point(601, 57);
            this.vtbNumber.MaxLength = 16;
            this.vtbNumber.Name = "vtbNumber";
            this.vtbNumber.Size = new System.Drawing.Size(412, 20);
            this.vtbNumber.TabIndex = 10;
            // 
            // lblNumber
            // 
            this.lblNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(511, 61);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(44, 13);
            this.lblNumber.TabIndex = 11;
            this.lblNumber.Text = "Номер:";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(511, 88);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 13);
            this.lblDate.TabIndex = 13;
            this.lblDate.Text = "Дата:";
            // 
            // vchkRequiredDocumentsMatch
            // 
            this.vchkRequiredDocumentsMatch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.vchkRequiredDocumentsMatch.AutoSize = true;
            this.vchkRequiredDocumentsMatch.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkRequiredDocumentsMatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkRequiredDocumentsMatch.Location = new System.Drawing.Point(93, 86);
            this.vchkRequiredDocumentsMatch.Name = "vchkRequiredDocumentsMatch";
            this.vchkRequiredDocumentsMatch.Size = new System.Drawing.Size(235, 17);
            this.vchkRequiredDocumentsMatch.TabIndex = 14;
            this.vchkRequiredDocumentsMatch.Text = "Обязательные документы соответствуют";
            // 
            // vchkNotRequiredDocumentsMatch
            // 
            this.vchkNotRequiredDocumentsMatch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.vchkNotRequiredDocumentsMatch.AutoSize = true;
            this.vchkNotRequiredDocumentsMatch.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkNotRequiredDocumentsMatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkNotRequiredDocumentsMatch.Location = new System.Drawing.Point(93, 114);
            this.vchkNotRequiredDocumentsMatch.Name = "vchkNotRequiredDocumentsMatch";
            this.vchkNotRequiredDocumentsMatch.Size = new System.Drawing.Size(250, 17);
            this.vchkNotRequiredDocumentsMatch.TabIndex = 16;
            this.vchkNotRequiredDocumentsMatch.Text = "Не обязательные документы соответствуют";
            // 
            // vtbPPhone
            // 
            this.vtbPPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbPPhone.BackColor = System.Drawing.Color.White;
            this.vtbPPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPPhone.Location = new System.Drawing.Point(83, 5);
            this.vtbPPhone.MaxLength = 255;
            this.vtbPPhone.Name = "vtbPPhone";
            this.vtbPPhone.Size = new System.Drawing.Size(413, 20);
            this.vtbPPhone.TabIndex = 18;
            // 
            // lblPPhone
            // 
            this.lblPPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPPhone.AutoSize = true;
            this.lblPPhone.Location = new System.Drawing.Point(3, 8);
            this.lblPPhone.Name = "lblPPhone";
            this.lblPPhone.Size = new System.Drawing.Size(55, 13);
            this.lblPPhone.TabIndex = 19;
            this.lblPPhone.Text = "Телефон:";
            // 
            // ndtpPDate
            // 
            this.ndtpPDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpPDate.BackColor = System.Drawing.Color.White;
            this.ndtpPDate.Checked = false;
            this.ndtpPDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpPDate.Location = new System.Drawing.Point(83, 35);
            this.ndtpPDate.Name = "ndtpPDate";
            this.ndtpPDate.NullableValue = null;
            this.ndtpPDate.ShowCheckBox = true;
            this.ndtpPDate.Size = new System.Drawing.Size(413, 20);
            this.ndtpPDate.TabIndex = 20;
            this.ndtpPDate.ToDateTimePicker = null;
            // 
            // lblPDate
            // 
            this.lblPDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPDate.AutoSize = true;
            this.lblPDate.Location = new System.Drawing.Point(3, 32);
            this.lblPDate.Name = "lblPDate";
            this.lblPDate.Size = new System.Drawing.Size(46, 26);
            this.lblPDate.TabIndex = 21;
            this.lblPDate.Text = "Дата звонка:";
            // 
            // vtbPExpertNote
            // 
            this.vtbPExpertNote.BackColor = System.Drawing.Color.White;
            this.vtbPExpertNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPExpertNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbPExpertNote.Location = new System.Drawing.Point(83, 63);
            this.vtbPExpertNote.Multiline = true;
            this.vtbPExpertNote.Name = "vtbPExpertNote";
            this.vtbPExpertNote.Size = new System.Drawing.Size(413, 85);
            this.vtbPExpertNote.TabIndex = 22;
            // 
            // lblPExpertNote
            // 
            this.lblPExpertNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPExpertNote.AutoSize = true;
            this.lblPExpertNote.Location = new System.Drawing.Point(3, 92);
            this.lblPExpertNote.Name = "lblPExpertNote";
            this.lblPExpertNote.Size = new System.Drawing.Size(73, 26);
            this.lblPExpertNote.TabIndex = 23;
            this.lblPExpertNote.Text = "Примечание эксперта:";
            // 
            // vchkPIsOk
            // 
            this.vchkPIsOk.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.vchkPIsOk.AutoSize = true;
            this.vchkPIsOk.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkPIsOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkPIsOk.Location = new System.Drawing.Point(83, 154);
            this.vchkPIsOk.Name = "vchkPIsOk";
            this.vchkPIsOk.Size = new System.Drawing.Size(77, 16);
            this.vchkPIsOk.TabIndex = 24;
            this.vchkPIsOk.Text = "Находятся";
            // 
            // ndtpTDateSend
            // 
            this.ndtpTDateSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpTDateSend.BackColor = System.Drawing.Color.White;
            this.ndtpTDateSend.Checked = false;
            this.ndtpTDateSend.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpTDateSend.Location = new System.Drawing.Point(83, 5);
            this.ndtpTDateSend.Name = "ndtpTDateSend";
            this.ndtpTDateSend.NullableValue = null;
            this.ndtpTDateSend.ShowCheckBox = true;
            this.ndtpTDateSend.Size = new System.Drawing.Size(413, 20);
            this.ndtpTDateSend.TabIndex = 26;
            this.ndtpTDateSend.ToDateTimePicker = null;
            // 
            // lblTDateSend
            // 
            this.lblTDateSend.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTDateSend.AutoSize = true;
            this.lblTDateSend.Location = new System.Drawing.Point(3, 2);
            this.lblTDateSend.Name = "lblTDateSend";
            this.lblTDateSend.Size = new System.Drawing.Size(74, 26);
            this.lblTDateSend.TabIndex = 27;
            this.lblTDateSend.Text = "Телеграмма отправлена:";
            // 
            // ndtpTDateReceipt
            // 
            this.ndtpTDateReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpTDateReceipt.BackColor = System.Drawing.Color.White;
            this.ndtpTDateReceipt.Checked = false;
            this.ndtpTDateReceipt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpTDateReceipt.Location = new System.Drawing.Point(83, 35);
            this.ndtpTDateReceipt.Name = "ndtpTDateReceipt";
            this.ndtpTDateReceipt.NullableValue = null;
            this.ndtpTDateReceipt.ShowCheckBox = true;
            this.ndtpTDateReceipt.Size = new System.Drawing.Size(413, 20);
            this.ndtpTDateReceipt.TabIndex = 28;
            this.ndtpTDateReceipt.ToDateTimePicker = null;
            // 
            // lblTDateReceipt
            // 
            this.lblTDateReceipt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTDateReceipt.AutoSize = true;
            this.lblTDateReceipt.Location = new System.Drawing.Point(3, 32);
            this.lblTDateReceipt.Name = "lblTDateReceipt";
            this.lblTDateReceipt.Size = new System.Drawing.Size(50, 26);
            this.lblTDateReceipt.TabIndex = 29;
            this.lblTDateReceipt.Text = "Ответ получен:";
            // 
            // vtbTExpertNote
            // 
            this.vtbTExpertNote.BackColor = System.Drawing.Color.White;
            this.vtbTExpertNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbTExpertNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbTExpertNote.Location = new System.Drawing.Point(83, 63);
            this.vtbTExpertNote.Multiline = true;
            this.vtbTExpertNote.Name = "vtbTExpertNote";
            this.vtbTExpertNote.Size = new System.Drawing.Size(413, 85);
            this.vtbTExpertNote.TabIndex = 30;
            // 
            // lblTExpertNote
            // 
            this.lblTExpertNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTExpertNote.AutoSize = true;
            this.lblTExpertNote.Location = new System.Drawing.Point(3, 92);
            this.lblTExpertNote.Name = "lblTExpertNote";
            this.lblTExpertNote.Size = new System.Drawing.Size(73, 26);
            this.lblTExpertNote.TabIndex = 31;
            this.lblTExpertNote.Text = "Примечание эксперта:";
            // 
            // vchkTIsOk
            // 
            this.vchkTIsOk.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.vchkTIsOk.AutoSize = true;
            this.vchkTIsOk.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkTIsOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkTIsOk.Location = new System.Drawing.Point(83, 154);
            this.vchkTIsOk.Name = "vchkTIsOk";
            this.vchkTIsOk.Size = new System.Drawing.Size(92, 16);
            this.vchkTIsOk.TabIndex = 32;
            this.vchkTIsOk.Text = "Подтвержден";
            // 
            // dgvChildEntryApplicationIncomingDocumentsNotes
            // 
            this.dgvChildEntryApplicationIncomingDocumentsNotes.AllowUserToAddRows = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.AllowUserToDeleteRows = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.AllowUserToOrderColumns = true;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.AllowUserToResizeRows = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.AutoGenerateColumns = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.Caption = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId,
            this.colEntryApplicationIncomingDocumentsNotesNoteText,
            this.colEntryApplicationIncomingDocumentsNotesNoteCloseText,
            this.colEntryApplicationIncomingDocumentsNotesIsClosed,
            this.colEntryApplicationIncomingDocumentsNotesEmpty});
            this.dgvChildEntryApplicationIncomingDocumentsNotes.DataSourceName = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.EnableHeadersVisualStyles = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.Location = new System.Drawing.Point(0, 42);
            this.dgvChildEntryApplicationIncomingDocumentsNotes.Name = "dgvChildEntryApplicationIncomingDocumentsNotes";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvChildEntryApplicationIncomingDocumentsNotes.Size = new System.Drawing.Size(508, 251);
            this.dgvChildEntryApplicationIncomingDocumentsNotes.TabIndex = 34;
            // 
            // colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId
            // 
            this.colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.DataPropertyName = "EntryApplicationIncomingDocumentId";
            this.colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.HeaderText = "Документ";
            this.colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.Name = "colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId";
            this.colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEntryApplicationIncomingDocumentsNotesNoteText
            // 
            this.colEntryApplicationIncomingDocumentsNotesNoteText.DataPropertyName = "NoteText";
            this.colEntryApplicationIncomingDocumentsNotesNoteText.HeaderText = "Замечание";
            this.colEntryApplicationIncomingDocumentsNotesNoteText.Name = "colEntryApplicationIncomingDocumentsNotesNoteText";
            // 
            // colEntryApplicationIncomingDocumentsNotesNoteCloseText
            // 
            this.colEntryApplicationIncomingDocumentsNotesNoteCloseText.DataPropertyName = "NoteCloseText";
            this.colEntryApplicationIncomingDocumentsNotesNoteCloseText.HeaderText = "Коментарий";
            this.colEntryApplicationIncomingDocumentsNotesNoteCloseText.Name = "colEntryApplicationIncomingDocumentsNotesNoteCloseText";
            // 
            // colEntryApplicationIncomingDocumentsNotesIsClosed
            // 
            this.colEntryApplicationIncomingDocumentsNotesIsClosed.DataPropertyName = "IsClosed";
            this.colEntryApplicationIncomingDocumentsNotesIsClosed.HeaderText = "Исправлено?";
            this.colEntryApplicationIncomingDocumentsNotesIsClosed.Name = "colEntryApplicationIncomingDocumentsNotesIsClosed";
            // 
            // colEntryApplicationIncomingDocumentsNotesEmpty
            // 
            this.colEntryApplicationIncomingDocumentsNotesEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEntryApplicationIncomingDocumentsNotesEmpty.HeaderText = "";
            this.colEntryApplicationIncomingDocumentsNotesEmpty.Name = "colEntryApplicationIncomingDocumentsNotesEmpty";
            this.colEntryApplicationIncomingDocumentsNotesEmpty.ReadOnly = true;
            // 
            // dgvChildEntryApplicationIncomingDocumentsNotesAdd
            // 
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.AllowUserToAddRows = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.AllowUserToDeleteRows = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.AllowUserToOrderColumns = true;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.AllowUserToResizeRows = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.AutoGenerateColumns = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.Caption = null;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNotRequaredDocsEntryApplicationIncomingDocumentId,
            this.colNotRequaredDocsNoteText,
            this.colNotRequaredDocsNoteCloseText,
            this.colNotRequaredDocsIsClosed,
            this.colNotRequaredDocsEmpty});
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.DataSourceName = null;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.EnableHeadersVisualStyles = false;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.Location = new System.Drawing.Point(0, 42);
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.Name = "dgvChildEntryApplicationIncomingDocumentsNotesAdd";
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.Size = new System.Drawing.Size(510, 251);
            this.dgvChildEntryApplicationIncomingDocumentsNotesAdd.TabIndex = 35;
            // 
            // colNotRequaredDocsEntryApplicationIncomingDocumentId
            // 
            this.colNotRequaredDocsEntryApplicationIncomingDocumentId.DataPropertyName = "EntryApplicationIncomingDocumentId";
            this.colNotRequaredDocsEntryApplicationIncomingDocumentId.HeaderText = "Документ";
            this.colNotRequaredDocsEntryApplicationIncomingDocumentId.Name = "colNotRequaredDocsEntryApplicationIncomingDocumentId";
            this.colNotRequaredDocsEntryApplicationIncomingDocumentId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colNotRequaredDocsNoteText
            // 
            this.colNotRequaredDocsNoteText.DataPropertyName = "NoteText";
            this.colNotRequaredDocsNoteText.HeaderText = "Замечание";
            this.colNotRequaredDocsNoteText.Name = "colNotRequaredDocsNoteText";
            // 
            // colNotRequaredDocsNoteCloseText
            // 
            this.colNotRequaredDocsNoteCloseText.DataPropertyName = "NoteCloseText";
            this.colNotRequaredDocsNoteCloseText.HeaderText = "Коментарий";
            this.colNotRequaredDocsNoteCloseText.Name = "colNotRequaredDocsNoteCloseText";
            // 
            // colNotRequaredDocsIsClosed
            // 
            this.colNotRequaredDocsIsClosed.DataPropertyName = "IsClosed";
            this.colNotRequaredDocsIsClosed.HeaderText = "Исправлено?";
            this.colNotRequaredDocsIsClosed.Name = "colNotRequaredDocsIsClosed";
            this.colNotRequaredDocsIsClosed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colNotRequaredDocsEmpty
            // 
            this.colNotRequaredDocsEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNotRequaredDocsEmpty.HeaderText = "";
            this.colNotRequaredDocsEmpty.Name = "colNotRequaredDocsEmpty";
            // 
            // SC_Details
            // 
            this.SC_Details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SC_Details.Location = new System.Drawing.Point(0, 354);
            this.SC_Details.Name = "SC_Details";
            // 
            // SC_Details.Panel1
            // 
            this.SC_Details.Panel1.Controls.Add(this.dgvChildEntryApplicationIncomingDocumentsNotes);
            this.SC_Details.Panel1.Controls.Add(this.plRequiredDocsTools);
            // 
            // SC_Details.Panel2
            // 
            this.SC_Details.Panel2.Controls.Add(this.dgvChildEntryApplicationIncomingDocumentsNotesAdd);
            this.SC_Details.Panel2.Controls.Add(this.plNotRequiredDocsTools);
            this.SC_Details.Size = new System.Drawing.Size(1022, 293);
            this.SC_Details.SplitterDistance = 508;
            this.SC_Details.TabIndex = 36;
            // 
            // plRequiredDocsTools
            // 
            this.plRequiredDocsTools.Controls.Add(this.lblNotes);
            this.plRequiredDocsTools.Controls.Add(this.dtbRequiredDocs);
            this.plRequiredDocsTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.plRequiredDocsTools.Location = new System.Drawing.Point(0, 0);
            this.plRequiredDocsTools.Name = "plRequiredDocsTools";
            this.plRequiredDocsTools.Size = new System.Drawing.Size(508, 42);
            this.plRequiredDocsTools.TabIndex = 35;
            // 
            // lblNotes
            // 
            this.lblNotes.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNotes.Location = new System.Drawing.Point(135, 0);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(373, 42);
            this.lblNotes.TabIndex = 1;
            this.lblNotes.Text = "Замечания по документам предоставляемым в обязательном порядке";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtbRequiredDocs
            // 
            this.dtbRequiredDocs.AddEnabled = true;
            this.dtbRequiredDocs.AddVisible = true;
            this.dtbRequiredDocs.AutoSize = true;
            this.dtbRequiredDocs.CopyEnabled = true;
            this.dtbRequiredDocs.CopyVisible = false;
            this.dtbRequiredDocs.DeleteEnabled = true;
            this.dtbRequiredDocs.DeleteVisible = true;
            this.dtbRequiredDocs.DocumentBindingAutoVisibility = false;
            this.dtbRequiredDocs.DocumentBindingEnabled = false;
            this.dtbRequiredDocs.DocumentBindingVisible = false;
            this.dtbRequiredDocs.EditEnabled = true;
            this.dtbRequiredDocs.EditVisible = false;
            this.dtbRequiredDocs.EnterOnBasisVisible = false;
            this.dtbRequiredDocs.Location = new System.Drawing.Point(3, 0);
            this.dtbRequiredDocs.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtbRequiredDocs.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtbRequiredDocs.Name = "dtbRequiredDocs";
            this.dtbRequiredDocs.RefreshVisible = false;
            this.dtbRequiredDocs.SaveEnabled = true;
            this.dtbRequiredDocs.SaveVisible = false;
            this.dtbRequiredDocs.Size = new System.Drawing.Size(126, 42);
            this.dtbRequiredDocs.TabIndex = 0;
            this.dtbRequiredDocs.UndeleteVisible = false;
            // 
            // plNotRequiredDocsTools
            // 
            this.plNotRequiredDocsTools.Controls.Add(this.lblNotesAdd);
            this.plNotRequiredDocsTools.Controls.Add(this.dtbNotRequiredDocs);
            this.plNotRequiredDocsTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.plNotRequiredDocsTools.Location = new System.Drawing.Point(0, 0);
            this.plNotRequiredDocsTools.Name = "plNotRequiredDocsTools";
            this.plNotRequiredDocsTools.Size = new System.Drawing.Size(510, 42);
            this.plNotRequiredDocsTools.TabIndex = 36;
            // 
            // lblNotesAdd
            // 
            this.lblNotesAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNotesAdd.Location = new System.Drawing.Point(136, 0);
            this.lblNotesAdd.Name = "lblNotesAdd";
            this.lblNotesAdd.Size = new System.Drawing.Size(374, 42);
            this.lblNotesAdd.TabIndex = 2;
            this.lblNotesAdd.Text = "Замечания по документам предоставляемым в добровольном порядке";
            this.lblNotesAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtbNotRequiredDocs
            // 
            this.dtbNotRequiredDocs.AddEnabled = true;
            this.dtbNotRequiredDocs.AddVisible = true;
            this.dtbNotRequiredDocs.AutoSize = true;
            this.dtbNotRequiredDocs.CopyEnabled = true;
            this.dtbNotRequiredDocs.CopyVisible = false;
            this.dtbNotRequiredDocs.DeleteEnabled = true;
            this.dtbNotRequiredDocs.DeleteVisible = true;
            this.dtbNotRequiredDocs.DocumentBindingAutoVisibility = false;
            this.dtbNotRequiredDocs.DocumentBindingEnabled = false;
            this.dtbNotRequiredDocs.DocumentBindingVisible = false;
            this.dtbNotRequiredDocs.EditEnabled = true;
            this.dtbNotRequiredDocs.EditVisible = false;
            this.dtbNotRequiredDocs.EnterOnBasisVisible = false;
            this.dtbNotRequiredDocs.Location = new System.Drawing.Point(4, 0);
            this.dtbNotRequiredDocs.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtbNotRequiredDocs.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtbNotRequiredDocs.Name = "dtbNotRequiredDocs";
            this.dtbNotRequiredDocs.RefreshVisible = false;
            this.dtbNotRequiredDocs.SaveEnabled = true;
            this.dtbNotRequiredDocs.SaveVisible = false;
            this.dtbNotRequiredDocs.Size = new System.Drawing.Size(126, 42);
            this.dtbNotRequiredDocs.TabIndex = 1;
            this.dtbNotRequiredDocs.UndeleteVisible = false;
            // 
            // plData
            // 
            this.plData.Controls.Add(this.plRequery);
            this.plData.Controls.Add(this.grMainData);
            this.plData.Dock = System.Windows.Forms.DockStyle.Top;
            this.plData.Location = new System.Drawing.Point(0, 0);
            this.plData.Name = "plData";
            this.plData.Size = new System.Drawing.Size(1022, 354);
            this.plData.TabIndex = 37;
            // 
            // plRequery
            // 
            this.plRequery.Controls.Add(this.tlplRequery);
            this.plRequery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plRequery.Location = new System.Drawing.Point(0, 156);
            this.plRequery.Name = "plRequery";
            this.plRequery.Size = new System.Drawing.Size(1022, 198);
            this.plRequery.TabIndex = 4;
            // 
            // tlplRequery
            // 
            this.tlplRequery.ColumnCount = 2;
            this.tlplRequery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlplRequery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlplRequery.Controls.Add(this.grPhone, 0, 0);
            this.tlplRequery.Controls.Add(this.grTelegram, 1, 0);
            this.tlplRequery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlplRequery.Location = new System.Drawing.Point(0, 0);
            this.tlplRequery.Name = "tlplRequery";
            this.tlplRequery.RowCount = 1;
            this.tlplRequery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlplRequery.Size = new System.Drawing.Size(1022, 198);
            this.tlplRequery.TabIndex = 4;
            // 
            // grPhone
            // 
            this.grPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grPhone.Controls.Add(this.tableLayoutPanel2);
            this.grPhone.Location = new System.Drawing.Point(3, 3);
            this.grPhone.Name = "grPhone";
            this.grPhone.Size = new System.Drawing.Size(505, 192);
            this.grPhone.TabIndex = 2;
            this.grPhone.TabStop = false;
            this.grPhone.Text = "Запрос по телефону";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.vtbPPhone, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPExpertNote, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPPhone, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPDate, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ndtpPDate, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.vchkPIsOk, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.vtbPExpertNote, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(499, 173);
            this.tableLayoutPanel2.TabIndex = 25;
            // 
            // grTelegram
            // 
            this.grTelegram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grTelegram.Controls.Add(this.tableLayoutPanel3);
            this.grTelegram.Location = new System.Drawing.Point(514, 3);
            this.grTelegram.Name = "grTelegram";
            this.grTelegram.Size = new System.Drawing.Size(505, 192);
            this.grTelegram.TabIndex = 3;
            this.grTelegram.TabStop = false;
            this.grTelegram.Text = "Запрос телеграммой";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ndtpTDateSend, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblTDateSend, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ndtpTDateReceipt, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblTDateReceipt, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblTExpertNote, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.vchkTIsOk, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.vtbTExpertNote, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(499, 173);
            this.tableLayoutPanel3.TabIndex = 33;
            // 
            // grMainData
            // 
            this.grMainData.Controls.Add(this.tableLayoutPanel4);
            this.grMainData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grMainData.Location = new System.Drawing.Point(0, 0);
            this.grMainData.Name = "grMainData";
            this.grMainData.Size = new System.Drawing.Size(1022, 156);
            this.grMainData.TabIndex = 1;
            this.grMainData.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.lluSROMemberFormId, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lluSROId, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblSROId, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lluEntryApplicationId, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblEntryApplicationId, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.lluChangeUserId, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblChangeUserId, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblSROMemberFormId, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblDate, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.ndtpDate, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.vtbNumber, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblNumber, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.vdtpChangeDate, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblChangeDate, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.vchkRequiredDocumentsMatch, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.vchkNotRequiredDocumentsMatch, 1, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1016, 137);
            this.tableLayoutPanel4.TabIndex = 17;
            // 
            // lluSROMemberFormId
            // 
            this.lluSROMemberFormId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROMemberFormId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberFormId.Enabled = false;
            this.lluSROMemberFormId.Location = new System.Drawing.Point(93, 30);
            this.lluSROMemberFormId.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMemberFormId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberFormId.MaxLenght = 32767;
            this.lluSROMemberFormId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberFormId.Multiline = false;
            this.lluSROMemberFormId.MustHaveNullableValue = true;
            this.lluSROMemberFormId.Name = "lluSROMemberFormId";
            this.lluSROMemberFormId.NullableValueType = TelreDor.UI.Core.Enums.NullableValueTypeEnum.Value;
            this.lluSROMemberFormId.SelectedValue = null;
            this.lluSROMemberFormId.Size = new System.Drawing.Size(412, 20);
            this.lluSROMemberFormId.TabIndex = 17;
            this.lluSROMemberFormId.SelectedValueChanged += new System.EventHandler(this.lluSROMemberFormId_SelectedValueChanged);
            this.lluSROMemberFormId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluSROMemberFormId_BeforeLookUpFilter);
            // 
            // lluSROId
            // 
            this.lluSROId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Enabled = false;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(93, 3);
            this.lluSROId.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(412, 20);
            this.lluSROId.TabIndex = 16;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblSROId
            // 
            this.lblSROId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(3, 7);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 14;
            this.lblSROId.Text = "СРО:";
            // 
            // lblSROMemberFormId
            // 
            this.lblSROMemberFormId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSROMemberFormId.AutoSize = true;
            this.lblSROMemberFormId.Location = new System.Drawing.Point(3, 34);
            this.lblSROMemberFormId.Name = "lblSROMemberFormId";
            this.lblSROMemberFormId.Size = new System.Drawing.Size(46, 13);
            this.lblSROMemberFormId.TabIndex = 15;
            this.lblSROMemberFormId.Text = "Анкета:";
            // 
            // ndtpDate
            // 
            this.ndtpDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpDate.BackColor = System.Drawing.Color.White;
            this.ndtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDate.Location = new System.Drawing.Point(601, 84);
            this.ndtpDate.Name = "ndtpDate";
            this.ndtpDate.Size = new System.Drawing.Size(412, 20);
            this.ndtpDate.TabIndex = 18;
            this.ndtpDate.ToDateTimePicker = null;
            // 
            // btnPrintAct
            // 
            this.btnPrintAct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintAct.BackgroundImage")));
            this.btnPrintAct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintAct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintAct.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnPrintAct.FlatAppearance.BorderSize = 0;
            this.btnPrintAct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintAct.Location = new System.Drawing.Point(258, 3);
            this.btnPrintAct.Name = "btnPrintAct";
            this.btnPrintAct.Size = new System.Drawing.Size(249, 23);
            this.btnPrintAct.TabIndex = 3;
            this.btnPrintAct.Text = "Сформировать акт";
            this.btnPrintAct.UseVisualStyleBackColor = true;
            this.btnPrintAct.Click += new System.EventHandler(this.btnPrintAct_Click);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.ColumnCount = 4;
            this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.buttonsPanel.Controls.Add(this.btnHistory, 3, 0);
            this.buttonsPanel.Controls.Add(this.btnSendToAggree, 0, 0);
            this.buttonsPanel.Controls.Add(this.btnPrintReceiveNotice, 2, 0);
            this.buttonsPanel.Controls.Add(this.btnPrintAct, 1, 0);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 618);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.RowCount = 1;
            this.buttonsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonsPanel.Size = new System.Drawing.Size(1022, 29);
            this.buttonsPanel.TabIndex = 4;
            // 
            // btnHistory
            // 
            this.btnHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHistory.BackgroundImage")));
            this.btnHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHistory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnHistory.FlatAppearance.BorderSize = 0;
            this.btnHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistory.Location = new System.Drawing.Point(768, 3);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(251, 23);
            this.btnHistory.TabIndex = 1;
            this.btnHistory.Text = "История";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnSendToAggree
            // 
            this.btnSendToAggree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSendToAggree.BackgroundImage")));
            this.btnSendToAggree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendToAggree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSendToAggree.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnSendToAggree.FlatAppearance.BorderSize = 0;
            this.btnSendToAggree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendToAggree.Location = new System.Drawing.Point(3, 3);
            this.btnSendToAggree.Name = "btnSendToAggree";
            this.btnSendToAggree.Size = new System.Drawing.Size(249, 23);
            this.btnSendToAggree.TabIndex = 7;
            this.btnSendToAggree.Text = "Принять решение";
            this.btnSendToAggree.UseVisualStyleBackColor = true;
            this.btnSendToAggree.Click += new System.EventHandler(this.btnSendToAggree_Click);
            // 
            // btnPrintReceiveNotice
            // 
            this.btnPrintReceiveNotice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintReceiveNotice.BackgroundImage")));
            this.btnPrintReceiveNotice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintReceiveNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintReceiveNotice.Enabled = false;
            this.btnPrintReceiveNotice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnPrintReceiveNotice.FlatAppearance.BorderSize = 0;
            this.btnPrintReceiveNotice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintReceiveNotice.Location = new System.Drawing.Point(513, 3);
            this.btnPrintReceiveNotice.Name = "btnPrintReceiveNotice";
            this.btnPrintReceiveNotice.Size = new System.Drawing.Size(249, 23);
            this.btnPrintReceiveNotice.TabIndex = 2;
            this.btnPrintReceiveNotice.Text = "Уведомление о получении";
            this.btnPrintReceiveNotice.UseVisualStyleBackColor = true;
            this.btnPrintReceiveNotice.Visible = false;
            
            // 
            // VerificationDocsCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(216)))), ((int)(((byte)(240)))));
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.SC_Details);
            this.Controls.Add(this.plData);
            this.Name = "VerificationDocsCard";
            this.Size = new System.Drawing.Size(1022, 647);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildEntryApplicationIncomingDocumentsNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildEntryApplicationIncomingDocumentsNotesAdd)).EndInit();
            this.SC_Details.Panel1.ResumeLayout(false);
            this.SC_Details.Panel2.ResumeLayout(false);
            this.SC_Details.ResumeLayout(false);
            this.plRequiredDocsTools.ResumeLayout(false);
            this.plRequiredDocsTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtbRequiredDocs)).EndInit();
            this.plNotRequiredDocsTools.ResumeLayout(false);
            this.plNotRequiredDocsTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtbNotRequiredDocs)).EndInit();
            this.plData.ResumeLayout(false);
            this.plRequery.ResumeLayout(false);
            this.tlplRequery.ResumeLayout(false);
            this.grPhone.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grTelegram.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.grMainData.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
