/*
 * A payments journal form: a panel of filter controls above a read-only grid of T_Payments rows.
 * Each filter property reads its control when called, and RefreshView passes all thirteen to
 * DataAccess.LoadPaymentsByFilter and rebinds the grid with the result. OnInitializeParams stores
 * the caller's parameter list, and LoadData later binds the fee-type dictionaries, initialises the
 * data source and copies parameter values into the filter controls. A parameter list that arrives
 * after LoadData therefore has no effect on the filters. Save hands the truncated data sources to
 * DataAccess.SavePaymentsLists and reports success as a bool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments
{
    [FormKeyAttribute("Журнал платежей")]
    public class FRMPaymentsList : AdvancedJournalForm
    {
        /// <summary>
        /// Resolved through GetDataAccess on every access; this class keeps no reference of its
        /// own.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Resolves the same controller type that ContentAdapterType reports to the base form.
        /// </summary>
        private TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.Controllers.PaymentsListController Controller
        {
            get { return ProvideController<TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.Controllers.PaymentsListController>(); }
        }

        public FRMPaymentsList()
        {
            InitializeComponent();

        }

        #region Фильтры

        /// <summary>
        /// Фильтр по дате операции (с)
        /// </summary>
        private DateTime? FilterDateFrom
        {
            // The designer starts this picker unchecked with NullableValue null, so a null here
            // means no lower bound was given for the operation date.
            get { return this.ndtpDateFrom.NullableValue; }
        }

        /// <summary>
        /// Фильтр по дате операции (по)
        /// </summary>
        private DateTime? FilterDateTo
        {
            get { return this.ndtpDateTo.NullableValue; }
        }

        /// <summary>
        /// Фильтр по входящей дате операции (с)
        /// </summary>
        private DateTime? FilterInnerDateFrom
        {
            get { return this.ndtpInnerDateFrom.NullableValue; }
        }

        /// <summary>
        /// Фильтр по входящей дате операции (по)
        /// </summary>
        private DateTime? FilterInnerDateTo
        {
            get { return this.ndtpInnerDateTo.NullableValue; }
        }

        /// <summary>
        /// Фильтр по ИНН плательщика
        /// </summary>
        private string FilterPayerINN
        {
            // Passed as typed, without trimming; an empty box yields an empty string, not null.
            get { return this.vtbPayerINN.Text; }
        }

        /// <summary>
        /// Фильтр по полю Оператор 1С
        /// </summary>
        private string FilterOperatorName
        {
            get { return this.vtbOperatorName.Text; }
        }

        /// <summary>
        /// Пользователь, изменивший запись (фильтр)
        /// </summary>
        private Nullable<int> FilterChangeUserId
        {
            // The designer sets SelectedValue to null, so null means no user was chosen.
            get { return (Nullable<int>)this.lluChangeUserId.SelectedValue; }
        }

        /// <summary>
        /// Дата последнего изменения (фильтр)
        /// </summary>
        private Nullable<DateTime> FilterDateLastChanged
        {
            get { return this.ndtpDateLastChanged.NullableValue; }
        }

        /// <summary>
        /// Фильтр по СРО
        /// </summary>
        private Nullable<int> FilterSROId
        {
            get { return (Nullable<int>)this.lluSROId.SelectedValue; }
        }

        /// <summary>
        /// Сумма платежа (фильтр)
        /// </summary>
        private decimal? FilterAmount
        {
            get 
            {
                // TryParse with no culture argument uses the current culture. Empty text or "abc"
                // fails and gives null, so the amount filter is left out rather than sent as 0;
                // "1500" gives 1500.
                decimal result = 0;
                bool success = decimal.TryParse(this.vtbAmount.Text, out result);
                if (!success)
                    return null;
                return result;
            }
        }

        /// <summary>
        /// По признаку "изменена вручную" (фильтр)
        /// </summary>
        private bool FilterIsChanged
        { 
            // Not nullable: an unchecked box always sends false, never "any".
            get { return this.vchkIsChanged.Checked; } 
        }

        /// <summary>
        /// Тип платежа (фильтр)
        /// </summary>
        private Nullable<int> FilterPaymentFeeTypeId
        { 
            // LoadData sets ValueMember to "NullableId", so this is the NullableId of the selected
            // dictionary entry, including the entry AddNullable adds with the caption "Все".
            get { return (Nullable<int>)this.ncbPaymentFeeTypeId.NullableSelectedValue; }
        }

        /// <summary>
        /// Плательщик (фильтр)
        /// </summary>
        private Nullable<int> SROMemberFormId
        {
            // Reads the payer lookup (LookUpType SROMemberForm) and is passed last to
            // LoadPaymentsByFilter. OnInitializeParams only checks that the "SROMemberFormId"
            // parameter is present; its value is not copied into this lookup.
            get { return (Nullable<int>)lluOrganizationId.SelectedValue; }
        }

        #endregion

        #region ParameterList

        /// <summary>
        /// Параметры формы
        /// </summary>
        private TelreDor.Common.Core.Parameters.FormParameterList ParameterList
        {
            // Returns the list stored by OnInitializeParams, or the empty list created with the
            // form if that method has not run.
            get { return _parameterList; }
        }

        /// <summary>
        /// Идентификатор СРО
        /// </summary>
        public int SROId
        {
            // Backed by the "SROId" entry of ParameterList rather than a field, so it follows
            // whichever list OnInitializeParams stored last.
            get { return ParameterList["SROId"].Parse<int>(); }
            set { ParameterList["SROId"].Value = value; }
        }
        #endregion

        protected override Type ContentAdapterType
        {
            get { return typeof(TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.Controllers.PaymentsListController); }
        }

        /// <summary>
        /// Raised only in OnInitializeParams and never cleared; SettingsFromParameterListLoad reads
        /// it to decide whether to refresh straight away.
        /// </summary>
        private bool _fromParentMemberViewCard = false;

        TelreDor.Common.Core.Parameters.FormParameterList _parameterList = new TelreDor.Common.Core.Parameters.FormParameterList();

        /// <summary>
        /// Создает нового представителя
        /// </summary>
        public override WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            // Supplies a blank T_Payments entity when the journal asks for a new record.
            return new T_Payments();
        }

        public override void OnInitializeParams(TelreDor.Common.Core.Parameters.FormParameterList parameterList)
        {
            // The base handler runs first, then the list replaces the initial empty one. The flag
            // needs all three keys: with SROId and INN but no SROMemberFormId the filters are
            // still filled from the list, but no automatic refresh follows.
            base.OnInitializeParams(parameterList);
            _parameterList = parameterList;
            if (ParameterList.HasValue("SROId") &&
                ParameterList.HasValue("SROMemberFormId") &&
                ParameterList.HasValue("INN"))
            {
                _fromParentMemberViewCard = true;
            }
        }

        public override void RefreshView()
        {
            // While the form is hidden the request is dropped, not deferred, so a later call is
            // needed to load rows.
            if (!Visible)
                return;
            try
            {
                // Every filter is read from its control at this moment. The argument order must
                // match the parameter order of LoadPaymentsByFilter, because several neighbouring
                // arguments share a type (four DateTime? and three int?).
                ReloadDataSource(
                    DataAccess.LoadPaymentsByFilter(
                        this.FilterDateFrom,
                        this.FilterDateTo,
                        this.FilterInnerDateFrom,
                        this.FilterInnerDateTo,
                        this.FilterPayerINN,
                        this.FilterOperatorName,
                        this.FilterChangeUserId,
                        this.FilterDateLastChanged,
                        this.FilterSROId,
                        this.FilterAmount,
                        this.FilterIsChanged,
                        this.FilterPaymentFeeTypeId,
                        this.SROMemberFormId
                    )
               );
            }
            catch (Exception)
            {
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs at the end of LoadData, after the fee-type combo has its DataSource, so the
        /// "FeeType" value can match an entry. Only keys present in the list touch controls; absent
        /// keys leave the designer defaults (unchecked pickers, null lookups, empty text).
        /// </summary>
        private void SettingsFromParameterListLoad()
        {
            if (ParameterList.HasValue("SROId"))
            {
                lluSROId.SelectedValue = ParameterList["SROId"].Parse<int>();
            }

            if (ParameterList.HasValue("FeeType"))
            {
                ncbPaymentFeeTypeId.SelectedValue = ParameterList["FeeType"].Parse<int>();                
            }

            if (ParameterList.HasValue("INN"))
            {
                vtbPayerINN.Text = ParameterList["INN"].Parse<string>();               
            }

            if (ParameterList.HasValue("operationPeriod1"))
            {
                ndtpDateFrom.Checked = true;
                ndtpDateFrom.Value = ParameterList["operationPeriod1"].Parse<DateTime>();                
            }

            if (ParameterList.HasValue("operationPeriod2"))
            {
                ndtpDateTo.Checked = true;
                ndtpDateTo.Value = ParameterList["operationPeriod2"].Parse<DateTime>();                
            }

            // Only the three-key case loads rows here; otherwise the grid stays empty until
            // something else calls RefreshView.
            if (_fromParentMemberViewCard)
                RefreshView();
        }

        public override void LoadData()
        {
            // The fee-type dictionary is fetched once for the filter combo, whose added entry
            // reads "Все", and again for the grid column, whose added entry reads "-".
            ncbPaymentFeeTypeId.DataSource
                = DictionaryPropertyHelper.AddNullable(
                DataAccess.GetFeeTypeDictionary(), "Все");
            ncbPaymentFeeTypeId.DisplayMember = "Value";
            ncbPaymentFeeTypeId.ValueMember = "NullableId";

            this.colPaymentsPaymentFeeTypeId.DataSource = DictionaryPropertyHelper.AddNullable(
                DataAccess.GetFeeTypeDictionary(), "-");
            this.colPaymentsPaymentFeeTypeId.DisplayMember = "Value";
            this.colPaymentsPaymentFeeTypeId.ValueMember = "NullableId";
      
            // Must come before SettingsFromParameterListLoad, which may call RefreshView and
            // reload this data source.
            InitDataSource<WCFServer.DAL.T_Payments>();

            SettingsFromParameterListLoad();
        }

        public override bool Save()
        {
            try
            {
                // Any exception from truncating or saving is turned into a false result instead of
                // propagating.
                DataAccess.SavePaymentsLists(TruncateDataSources<T_Payments>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Left empty, so entity validation adds no checks of its own.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {            
        }

        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// These permission overrides return true for every data source name, while the designer
        /// hides and disables the Add, Copy and Edit buttons on dataToolbar.
        /// </summary>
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

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Every grid column is ReadOnly. Amount and Debet use the "N0" format, which shows a whole
        /// number with the culture's group separator, so 1500.75 is displayed rounded to 1501 while
        /// the bound value keeps its fraction.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.ndtpInnerDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblInnerDateFrom = new System.Windows.Forms.Label();
            this.ndtpInnerDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.vtbPayerINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblPayerINN = new System.Windows.Forms.Label();
            this.vtbOperatorName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOperatorName = new System.Windows.Forms.Label();
            this.lluChangeUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblChangeUserId = new System.Windows.Forms.Label();
            this.ndtpDateLastChanged = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateLastChanged = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbAmount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.vchkIsChanged = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.ncbPaymentFeeTypeId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblPaymentFeeTypeId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lluOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.colPaymentsChangeUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colPaymentsChangeDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colPaymentsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colPaymentsAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colPaymentsPaymentFeeTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colPaymentsPurpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPayerAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPayerINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPayerBIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPayerCorrAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPayerBankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPayerSettAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPayerKPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsDateInner = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colPaymentsRecipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsRecipientINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsRecipientSettAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsRecipientBankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsRecipientBIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsRecipientCorrAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsRecipientKPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsPaymentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsDebet = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colPaymentsOperatorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsIsChanged = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colPaymentsAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPaymentsDebet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(168, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPaymentsChangeUserId,
            this.colPaymentsChangeDate,
            this.colPaymentsNumber,
            this.colPaymentsDate,
            this.colPaymentsAmount,
            this.colPaymentsPaymentFeeTypeId,
            this.colPaymentsPurpose,
            this.colPaymentsPayerAccount,
            this.colPaymentsPayerINN,
            this.colPaymentsPayer,
            this.colPaymentsPayerBIK,
            this.colPaymentsPayerCorrAccount,
            this.colPaymentsPayerBankName,
            this.colPaymentsPayerSettAccount,
            this.colPaymentsPayerKPP,
            this.colPaymentsDateInner,
            this.colPaymentsRecipient,
            this.colPaymentsRecipientINN,
            this.colPaymentsRecipientSettAccount,
            this.colPaymentsRecipientBankName,
            this.colPaymentsRecipientBIK,
            this.colPaymentsRecipientCorrAccount,
            this.colPaymentsRecipientKPP,
            this.colPaymentsPaymentType,
            this.colPaymentsDebet,
            this.colPaymentsOperatorName,
            this.colPaymentsIsChanged});
            this.dgvItems.Location = new System.Drawing.Point(1, 191);
            this.dgvItems.Size = new System.Drawing.Size(1034, 386);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(1034, 51);
            // 
            // ndtpDateFrom
            // 
            this.ndtpDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpDateFrom.Checked = false;
            this.ndtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateFrom.Location = new System.Drawing.Point(447, 86);
            this.ndtpDateFrom.Name = "ndtpDateFrom";
            this.ndtpDateFrom.NullableValue = null;
            this.ndtpDateFrom.ShowCheckBox = true;
            this.ndtpDateFrom.Size = new System.Drawing.Size(100, 20);
            this.ndtpDateFrom.TabIndex = 5;
            this.ndtpDateFrom.ToDateTimePicker = null;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(336, 90);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(45, 13);
            this.lblDateFrom.TabIndex = 6;
            this.lblDateFrom.Text = "Дата с:";
            // 
            // ndtpDateTo
            // 
            this.ndtpDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpDateTo.Checked = false;
            this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateTo.Location = new System.Drawing.Point(578, 86);
            this.ndtpDateTo.Name = "ndtpDateTo";
            this.ndtpDateTo.NullableValue = null;
            this.ndtpDateTo.ShowCheckBox = true;
            this.ndtpDateTo.Size = new System.Drawing.Size(100, 20);
            this.ndtpDateTo.TabIndex = 7;
            this.ndtpDateTo.ToDateTimePicker = null;
            this.ndtpDateTo.Value = new System.DateTime(2010, 5, 24, 14, 43, 25, 0);
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(550, 90);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(22, 13);
            this.lblDateTo.TabIndex = 8;
            this.lblDateTo.Text = "по:";
            // 
            // ndtpInnerDateFrom
            // 
            this.ndtpInnerDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpInnerDateFrom.Checked = false;
            this.ndtpInnerDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpInnerDateFrom.Location = new System.Drawing.Point(795, 34);
            this.ndtpInnerDateFrom.Name = "ndtpInnerDateFrom";
            this.ndtpInnerDateFrom.NullableValue = null;
            this.ndtpInnerDateFrom.ShowCheckBox = true;
            this.ndtpInnerDateFrom.Size = new System.Drawing.Size(100, 20);
            this.ndtpInnerDateFrom.TabIndex = 9;
            this.ndtpInnerDateFrom.ToDateTimePicker = null;
            this.ndtpInnerDateFrom.Value = new System.DateTime(2010, 5, 24, 14, 43, 25, 15);
            // 
            // lblInnerDateFrom
            // 
            this.lblInnerDateFrom.AutoSize = true;
            this.lblInnerDateFrom.Location = new System.Drawing.Point(684, 38);
            this.lblInnerDateFrom.Name = "lblInnerDateFrom";
            this.lblInnerDateFrom.Size = new System.Drawing.Size(60, 13);
            this.lblInnerDateFrom.TabIndex = 10;
            this.lblInnerDateFrom.Text = "Вх. дата с:";
            // 
            // ndtpInnerDateTo
            // 
            this.ndtpInnerDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpInnerDateTo.Checked = false;
            this.ndtpInnerDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpInnerDateTo.Location = new System.Drawing.Point(926, 34);
            this.ndtpInnerDateTo.Name = "ndtpInnerDateTo";
            this.ndtpInnerDateTo.NullableValue = null;
            this.ndtpInnerDateTo.ShowCheckBox = true;
            this.ndtpInnerDateTo.Size = new System.Drawing.Size(100, 20);
            this.ndtpInnerDateTo.TabIndex = 11;
            this.ndtpInnerDateTo.ToDateTimePicker = null;
            this.ndtpInnerDateTo.Value = new System.DateTime(2010, 5, 24, 14, 43, 25, 15);
            // 
            // vtbPayerINN
            // 
            this.vtbPayerINN.BackColor = System.Drawing.Color.White;
            this.vtbPayerINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPayerINN.Location = new System.Drawing.Point(447, 34);
            this.vtbPayerINN.Name = "vtbPayerINN";
            this.vtbPayerINN.Size = new System.Drawing.Size(231, 20);
            this.vtbPayerINN.TabIndex = 13;
            // 
            // lblPayerINN
            // 
            this.lblPayerINN.AutoSize = true;
            this.lblPayerINN.Location = new System.Drawing.Point(336, 37);
            this.lblPayerINN.Name = "lblPayerINN";
            this.lblPayerINN.Size = new System.Drawing.Size(105, 13);
            this.lblPayerINN.TabIndex = 14;
            this.lblPayerINN.Text = "ИНН плательщика:";
            // 
            // vtbOperatorName
            // 
            this.vtbOperatorName.BackColor = System.Drawing.Color.White;
            this.vtbOperatorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOperatorName.Location = new System.Drawing.Point(98, 84);
            this.vtbOperatorName.Name = "vtbOperatorName";
            this.vtbOperatorName.Size = new System.Drawing.Size(231, 20);
            this.vtbOperatorName.TabIndex = 15;
            // 
            // lblOperatorName
            // 
            this.lblOperatorName.AutoSize = true;
            this.lblOperatorName.Location = new System.Drawing.Point(7, 86);
            this.lblOperatorName.Name = "lblOperatorName";
            this.lblOperatorName.Size = new System.Drawing.Size(75, 13);
            this.lblOperatorName.TabIndex = 16;
            this.lblOperatorName.Text = "Оператор 1С:";
            // 
            // lluChangeUserId
            // 
            this.lluChangeUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluChangeUserId.Location = new System.Drawing.Point(447, 6);
            this.lluChangeUserId.LookUpType = LookUpEnum.User;
            this.lluChangeUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluChangeUserId.MaxLenght = 32767;
            this.lluChangeUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluChangeUserId.Multiline = false;
            this.lluChangeUserId.MustHaveNullableValue = true;
            this.lluChangeUserId.Name = "lluChangeUserId";
            this.lluChangeUserId.SelectedValue = null;
            this.lluChangeUserId.Size = new System.Drawing.Size(231, 20);
            this.lluChangeUserId.TabIndex = 17;
            // 
            // lblChangeUserId
            // 
            this.lblChangeUserId.AutoSize = true;
            this.lblChangeUserId.Location = new System.Drawing.Point(337, 10);
            this.lblChangeUserId.Name = "lblChangeUserId";
            this.lblChangeUserId.Size = new System.Drawing.Size(56, 13);
            this.lblChangeUserId.TabIndex = 18;
            this.lblChangeUserId.Text = "Изменил:";
            // 
            // ndtpDateLastChanged
            // 
            this.ndtpDateLastChanged.BackColor = System.Drawing.Color.White;
            this.ndtpDateLastChanged.Checked = false;
            this.ndtpDateLastChanged.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateLastChanged.Location = new System.Drawing.Point(795, 6);
            this.ndtpDateLastChanged.Name = "ndtpDateLastChanged";
            this.ndtpDateLastChanged.NullableValue = null;
            this.ndtpDateLastChanged.ShowCheckBox = true;
            this.ndtpDateLastChanged.Size = new System.Drawing.Size(102, 20);
            this.ndtpDateLastChanged.TabIndex = 19;
            this.ndtpDateLastChanged.ToDateTimePicker = null;
            this.ndtpDateLastChanged.Value = new System.DateTime(2010, 5, 24, 14, 43, 25, 15);
            // 
            // lblDateLastChanged
            // 
            this.lblDateLastChanged.AutoSize = true;
            this.lblDateLastChanged.Location = new System.Drawing.Point(685, 10);
            this.lblDateLastChanged.Name = "lblDateLastChanged";
            this.lblDateLastChanged.Size = new System.Drawing.Size(95, 13);
            this.lblDateLastChanged.TabIndex = 20;
            this.lblDateLastChanged.Text = "Дата изменения:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(98, 6);
            this.lluSROId.LookUpType = LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(231, 20);
            this.lluSROId.TabIndex = 21;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(7, 11);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 22;
            this.lblSROId.Text = "СРО:";
            // 
            // vtbAmount
            // 
            this.vtbAmount.BackColor = System.Drawing.Color.White;
            this.vtbAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbAmount.Location = new System.Drawing.Point(98, 58);
            this.vtbAmount.Name = "vtbAmount";
            this.vtbAmount.Size = new System.Drawing.Size(231, 20);
            this.vtbAmount.TabIndex = 23;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(7, 61);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(90, 13);
            this.lblAmount.TabIndex = 24;
            this.lblAmount.Text = "Сумма платежа:";
            // 
            // vchkIsChanged
            // 
            this.vchkIsChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkIsChanged.AutoSize = true;
            this.vchkIsChanged.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsChanged.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsChanged.Location = new System.Drawing.Point(852, 86);
            this.vchkIsChanged.Name = "vchkIsChanged";
            this.vchkIsChanged.Size = new System.Drawing.Size(174, 17);
            this.vchkIsChanged.TabIndex = 25;
            this.vchkIsChanged.Text = "Только изменённые вручную:";
            // 
            // ncbPaymentFeeTypeId
            // 
            this.ncbPaymentFeeTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbPaymentFeeTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbPaymentFeeTypeId.Location = new System.Drawing.Point(98, 32);
            this.ncbPaymentFeeTypeId.Name = "ncbPaymentFeeTypeId";
            this.ncbPaymentFeeTypeId.Size = new System.Drawing.Size(231, 21);
            this.ncbPaymentFeeTypeId.TabIndex = 27;
            // 
            // lblPaymentFeeTypeId
            // 
            this.lblPaymentFeeTypeId.AutoSize = true;
            this.lblPaymentFeeTypeId.Location = new System.Drawing.Point(7, 36);
            this.lblPaymentFeeTypeId.Name = "lblPaymentFeeTypeId";
            this.lblPaymentFeeTypeId.Size = new System.Drawing.Size(68, 13);
            this.lblPaymentFeeTypeId.TabIndex = 28;
            this.lblPaymentFeeTypeId.Text = "Назначение";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lluOrganizationId);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.vchkIsChanged);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ndtpDateFrom);
            this.panel1.Controls.Add(this.vtbPayerINN);
            this.panel1.Controls.Add(this.lblDateFrom);
            this.panel1.Controls.Add(this.ncbPaymentFeeTypeId);
            this.panel1.Controls.Add(this.lblPayerINN);
            this.panel1.Controls.Add(this.lblPaymentFeeTypeId);
            this.panel1.Controls.Add(this.lblDateTo);
            this.panel1.Controls.Add(this.ndtpInnerDateFrom);
            this.panel1.Controls.Add(this.vtbAmount);
            this.panel1.Controls.Add(this.lblSROId);
            this.panel1.Controls.Add(this.lblAmount);
            this.panel1.Controls.Add(this.ndtpDateLastChanged);
            this.panel1.Controls.Add(this.lluChangeUserId);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Controls.Add(this.lblDateLastChanged);
            this.panel1.Controls.Add(this.vtbOperatorName);
            this.panel1.Controls.Add(this.lblChangeUserId);
            this.panel1.Controls.Add(this.ndtpInnerDateTo);
            this.panel1.Controls.Add(this.lblOperatorName);
            this.panel1.Controls.Add(this.ndtpDateTo);
            this.panel1.Controls.Add(this.lblInnerDateFrom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1034, 110);
            this.panel1.TabIndex = 29;
            // 
            // lluOrganizationId
            // 
            this.lluOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluOrganizationId.Location = new System.Drawing.Point(447, 61);
            this.lluOrganizationId.LookUpType = LookUpEnum.SROMemberForm;
            this.lluOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluOrganizationId.MaxLenght = 32767;
            this.lluOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluOrganizationId.Multiline = false;
            this.lluOrganizationId.MustHaveNullableValue = true;
            this.lluOrganizationId.Name = "lluOrganizationId";
            this.lluOrganizationId.SelectedValue = null;
            this.lluOrganizationId.Size = new System.Drawing.Size(231, 20);
            this.lluOrganizationId.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(337, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Плательщик:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(898, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "по:";
            // 
            // colPaymentsChangeUserId
            // 
            this.colPaymentsChangeUserId.DataPropertyName = "ChangeUserId";
            this.colPaymentsChangeUserId.GetOnlyMode = false;
            this.colPaymentsChangeUserId.HeaderText = "Последний изменивший";
            this.colPaymentsChangeUserId.LookUpType = LookUpEnum.User;
            this.colPaymentsChangeUserId.Name = "colPaymentsChangeUserId";
            this.colPaymentsChangeUserId.ReadOnly = true;
            // 
            // colPaymentsChangeDate
            // 
            this.colPaymentsChangeDate.DataPropertyName = "ChangeDate";
            this.colPaymentsChangeDate.HeaderText = "Дата последнего изменения";
            this.colPaymentsChangeDate.Name = "colPaymentsChangeDate";
            this.colPaymentsChangeDate.ReadOnly = true;
            this.colPaymentsChangeDate.ShowCheckBox = false;
            this.colPaymentsChangeDate.UseDetailedTime = false;
            this.colPaymentsChangeDate.UseTime = false;
            // 
            // colPaymentsNumber
            // 
            this.colPaymentsNumber.DataPropertyName = "Number";
            this.colPaymentsNumber.HeaderText = "Номер платежа";
            this.colPaymentsNumber.MaxInputLength = 50;
            this.colPaymentsNumber.Name = "colPaymentsNumber";
            this.colPaymentsNumber.ReadOnly = true;
            // 
            // colPaymentsDate
            // 
            this.colPaymentsDate.DataPropertyName = "Date";
            this.colPaymentsDate.HeaderText = "Дата";
            this.colPaymentsDate.Name = "colPaymentsDate";
            this.colPaymentsDate.ReadOnly = true;
            this.colPaymentsDate.ShowCheckBox = false;
            this.colPaymentsDate.UseDetailedTime = false;
            this.colPaymentsDate.UseTime = false;
            // 
            // colPaymentsAmount
            // 
            this.colPaymentsAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle1.Format = "N0";
            this.colPaymentsAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.colPaymentsAmount.HeaderText = "Сумма";
            this.colPaymentsAmount.IncludeLiterals = false;
            this.colPaymentsAmount.IncludePrompt = false;
            this.colPaymentsAmount.Mask = null;
            this.colPaymentsAmount.Name = "colPaymentsAmount";
            this.colPaymentsAmount.PromptChar = '\0';
            this.colPaymentsAmount.ReadOnly = true;
            this.colPaymentsAmount.ValidatingType = null;
            // 
            // colPaymentsPaymentFeeTypeId
            // 
            this.colPaymentsPaymentFeeTypeId.DataPropertyName = "PaymentFeeTypeId";
            this.colPaymentsPaymentFeeTypeId.HeaderText = "Назначение";
            this.colPaymentsPaymentFeeTypeId.Name = "colPaymentsPaymentFeeTypeId";
            this.colPaymentsPaymentFeeTypeId.ReadOnly = true;
            // 
            // colPaymentsPurpose
            // 
            this.colPaymentsPurpose.DataPropertyName = "Purpose";
            this.colPaymentsPurpose.HeaderText = "Назначение цел.";
            this.colPaymentsPurpose.MaxInputLength = 500;
            this.colPaymentsPurpose.Name = "colPaymentsPurpose";
            this.colPaymentsPurpose.ReadOnly = true;
            // 
            // colPaymentsPayerAccount
            // 
            this.colPaymentsPayerAccount.DataPropertyName = "PayerAccount";
            this.colPaymentsPayerAccount.HeaderText = "Счёт пл.";
            this.colPaymentsPayerAccount.MaxInputLength = 20;
            this.colPaymentsPayerAccount.Name = "colPaymentsPayerAccount";
            this.colPaymentsPayerAccount.ReadOnly = true;
            // 
            // colPaymentsPayerINN
            // 
            this.colPaymentsPayerINN.DataPropertyName = "PayerINN";
            this.colPaymentsPayerINN.HeaderText = "ИНН пл.";
            this.colPaymentsPayerINN.MaxInputLength = 15;
            this.colPaymentsPayerINN.Name = "colPaymentsPayerINN";
            this.colPaymentsPayerINN.ReadOnly = true;
            // 
            // colPaymentsPayer
            // 
            this.colPaymentsPayer.DataPropertyName = "Payer";
            this.colPaymentsPayer.HeaderText = "Плательщик";
            this.colPaymentsPayer.MaxInputLength = 500;
            this.colPaymentsPayer.Name = "colPaymentsPayer";
            this.colPaymentsPayer.ReadOnly = true;
            // 
            // colPaymentsPayerBIK
            // 
            this.colPaymentsPayerBIK.DataPropertyName = "PayerBIK";
            this.colPaymentsPayerBIK.HeaderText = "Бик пл.";
            this.colPaymentsPayerBIK.MaxInputLength = 11;
            this.colPaymentsPayerBIK.Name = "colPaymentsPayerBIK";
            this.colPaymentsPayerBIK.ReadOnly = true;
            // 
            // colPaymentsPayerCorrAccount
            // 
            this.colPaymentsPayerCorrAccount.DataPropertyName = "PayerCorrAccount";
            this.colPaymentsPayerCorrAccount.HeaderText = "Корр. сч. пл.";
            this.colPaymentsPayerCorrAccount.MaxInputLength = 20;
            this.colPaymentsPayerCorrAccount.Name = "colPaymentsPayerCorrAccount";
            this.colPaymentsPayerCorrAccount.ReadOnly = true;
            // 
            // colPaymentsPayerBankName
            // 
            this.colPaymentsPayerBankName.DataPropertyName = "PayerBankName";
            this.colPaymentsPayerBankName.HeaderText = "Банк пл.";
            this.colPaymentsPayerBankName.MaxInputLength = 500;
            this.colPaymentsPayerBankName.Name = "colPaymentsPayerBankName";
            this.colPaymentsPayerBankName.ReadOnly = true;
            // 
            // colPaymentsPayerSettAccount
            // 
            this.colPaymentsPayerSettAccount.DataPropertyName = "PayerSettAccount";
            this.colPaymentsPayerSettAccount.HeaderText = "Расч. сч. пл.";
            this.colPaymentsPayerSettAccount.MaxInputLength = 20;
            this.colPaymentsPayerSettAccount.Name = "colPaymentsPayerSettAccount";
            this.colPaymentsPayerSettAccount.ReadOnly = true;
            // 
            // colPaymentsPayerKPP
            // 
            this.colPaymentsPayerKPP.DataPropertyName = "PayerKPP";
            this.colPaymentsPayerKPP.HeaderText = "КПП пл.";
            this.colPaymentsPayerKPP.MaxInputLength = 9;
            this.colPaymentsPayerKPP.Name = "colPaymentsPayerKPP";
            this.colPaymentsPayerKPP.ReadOnly = true;
            // 
            // colPaymentsDateInner
            // 
            this.colPaymentsDateInner.DataPropertyName = "DateInner";
            this.colPaymentsDateInner.HeaderText = "Вх. дата";
            this.colPaymentsDateInner.Name = "colPaymentsDateInner";
            this.colPaymentsDateInner.ReadOnly = true;
            this.colPaymentsDateInner.ShowCheckBox = false;
            this.colPaymentsDateInner.UseDetailedTime = false;
            this.colPaymentsDateInner.UseTime = false;
            // 
            // colPaymentsRecipient
            // 
            this.colPaymentsRecipient.DataPropertyName = "Recipient";
            this.colPaymentsRecipient.HeaderText = "Получатель";
            this.colPaymentsRecipient.MaxInputLength = 500;
            this.colPaymentsRecipient.Name = "colPaymentsRecipient";
            this.colPaymentsRecipient.ReadOnly = true;
            // 
            // colPaymentsRecipientINN
            // 
            this.colPaymentsRecipientINN.DataPropertyName = "RecipientINN";
            this.colPaymentsRecipientINN.HeaderText = "ИНН пол.";
            this.colPaymentsRecipientINN.MaxInputLength = 15;
            this.colPaymentsRecipientINN.Name = "colPaymentsRecipientINN";
            this.colPaymentsRecipientINN.ReadOnly = true;
            // 
            // colPaymentsRecipientSettAccount
            // 
            this.colPaymentsRecipientSettAccount.DataPropertyName = "RecipientSettAccount";
            this.colPaymentsRecipientSettAccount.HeaderText = "Расч. сч. пол.";
            this.colPaymentsRecipientSettAccount.MaxInputLength = 20;
            this.colPaymentsRecipientSettAccount.Name = "colPaymentsRecipientSettAccount";
            this.colPaymentsRecipientSettAccount.ReadOnly = true;
            // 
            // colPaymentsRecipientBankName
            // 
            this.colPaymentsRecipientBankName.DataPropertyName = "RecipientBankName";
            this.colPaymentsRecipientBankName.HeaderText = "Банк пол.";
            this.colPaymentsRecipientBankName.MaxInputLength = 500;
            this.colPaymentsRecipientBankName.Name = "colPaymentsRecipientBankName";
            this.colPaymentsRecipientBankName.ReadOnly = true;
            // 
            // colPaymentsRecipientBIK
            // 
            this.colPaymentsRecipientBIK.DataPropertyName = "RecipientBIK";
            this.colPaymentsRecipientBIK.HeaderText = "БИК пол.";
            this.colPaymentsRecipientBIK.MaxInputLength = 11;
            this.colPaymentsRecipientBIK.Name = "colPaymentsRecipientBIK";
            this.colPaymentsRecipientBIK.ReadOnly = true;
            // 
            // colPaymentsRecipientCorrAccount
            // 
            this.colPaymentsRecipientCorrAccount.DataPropertyName = "RecipientCorrAccount";
            this.colPaymentsRecipientCorrAccount.HeaderText = "Корр. сч. пол.";
            this.colPaymentsRecipientCorrAccount.MaxInputLength = 20;
            this.colPaymentsRecipientCorrAccount.Name = "colPaymentsRecipientCorrAccount";
            this.colPaymentsRecipientCorrAccount.ReadOnly = true;
            // 
            // colPaymentsRecipientKPP
            // 
            this.colPaymentsRecipientKPP.DataPropertyName = "RecipientKPP";
            this.colPaymentsRecipientKPP.HeaderText = "КПП пол.";
            this.colPaymentsRecipientKPP.MaxInputLength = 9;
            this.colPaymentsRecipientKPP.Name = "colPaymentsRecipientKPP";
            this.colPaymentsRecipientKPP.ReadOnly = true;
            // 
            // colPaymentsPaymentType
            // 
            this.colPaymentsPaymentType.DataPropertyName = "PaymentType";
            this.colPaymentsPaymentType.HeaderText = "Тип платежа";
            this.colPaymentsPaymentType.MaxInputLength = 100;
            this.colPaymentsPaymentType.Name = "colPaymentsPaymentType";
            this.colPaymentsPaymentType.ReadOnly = true;
            // 
            // colPaymentsDebet
            // 
            this.colPaymentsDebet.DataPropertyName = "Debet";
            dataGridViewCellStyle2.Format = "N0";
            this.colPaymentsDebet.DefaultCellStyle = dataGridViewCellStyle2;
            this.colPaymentsDebet.HeaderText = "Дебет";
            this.colPaymentsDebet.IncludeLiterals = false;
            this.colPaymentsDebet.IncludePrompt = false;
            this.colPaymentsDebet.Mask = null;
            this.colPaymentsDebet.Name = "colPaymentsDebet";
            this.colPaymentsDebet.PromptChar = '\0';
            this.colPaymentsDebet.ReadOnly = true;
            this.colPaymentsDebet.ValidatingType = null;
            // 
            // colPaymentsOperatorName
            // 
            this.colPaymentsOperatorName.DataPropertyName = "OperatorName";
            this.colPaymentsOperatorName.HeaderText = "Оператор 1С";
            this.colPaymentsOperatorName.MaxInputLength = 500;
            this.colPaymentsOperatorName.Name = "colPaymentsOperatorName";
            this.colPaymentsOperatorName.ReadOnly = true;
            // 
            // colPaymentsIsChanged
            // 
            this.colPaymentsIsChanged.DataPropertyName = "IsChanged";
            this.colPaymentsIsChanged.HeaderText = "Изменена вручную";
            this.colPaymentsIsChanged.Name = "colPaymentsIsChanged";
            this.colPaymentsIsChanged.ReadOnly = true;
            // 
            // FRMPaymentsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1036, 600);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimumSize = new System.Drawing.Size(1036, 600);
            this.Name = "FRMPaymentsList";
            this.Text = "Журнал платежей";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colPaymentsAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPaymentsDebet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The date pickers start unchecked with NullableValue null; SettingsFromParameterListLoad
        /// checks the operation-date pair when a period parameter is supplied.
        /// </summary>
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateFrom;
        private System.Windows.Forms.Label lblDateFrom;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateTo;
        private System.Windows.Forms.Label lblDateTo;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpInnerDateFrom;
        private System.Windows.Forms.Label lblInnerDateFrom;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpInnerDateTo;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbPayerINN;
        private System.Windows.Forms.Label lblPayerINN;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOperatorName;
        private System.Windows.Forms.Label lblOperatorName;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluChangeUserId;
        private System.Windows.Forms.Label lblChangeUserId;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateLastChanged;
        private System.Windows.Forms.Label lblDateLastChanged;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbAmount;
        private System.Windows.Forms.Label lblAmount;
        /// <summary>
        /// Read by FilterIsChanged; its caption reads "Только изменённые вручную".
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkIsChanged;
        /// <summary>
        /// DropDownList style, so the user can pick only entries from the dictionary LoadData
        /// binds.
        /// </summary>
        private TelreDor.UI.Core.Controls.NullableComboBox ncbPaymentFeeTypeId;
        private System.Windows.Forms.Label lblPaymentFeeTypeId;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The "по:" caption placed beside ndtpInnerDateTo, for the upper bound of the inner-date
        /// range.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colPaymentsChangeUserId;
        private TelreDor.UI.Core.Controls.CalendarColumn colPaymentsChangeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsNumber;
        private TelreDor.UI.Core.Controls.CalendarColumn colPaymentsDate;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colPaymentsAmount;
        /// <summary>
        /// Bound to PaymentFeeTypeId and shows the dictionary Value for each row's id; LoadData
        /// supplies its DataSource.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colPaymentsPaymentFeeTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPurpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPayerAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPayerINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPayerBIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPayerCorrAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPayerBankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPayerSettAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPayerKPP;
        private TelreDor.UI.Core.Controls.CalendarColumn colPaymentsDateInner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsRecipient;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsRecipientINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsRecipientSettAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsRecipientBankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsRecipientBIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsRecipientCorrAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsRecipientKPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsPaymentType;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colPaymentsDebet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsOperatorName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPaymentsIsChanged;
        /// <summary>
        /// The payer lookup whose SelectedValue feeds the SROMemberFormId filter property.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluOrganizationId;
        private System.Windows.Forms.Label label2;
    }
}
