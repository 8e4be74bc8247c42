/*
 * Shows a read-only report of operation balances, with filters for company, member form, date
 * range, fee type and fee period, and a single totals row in a second grid under the main one.
 * LoadData binds the fee-type dictionary to the filter combo and the grid column, then sets up the
 * data source. RefreshView sends the current filter values to DataAccess, reloads the rows and
 * rebuilds the totals row. The totals grid matches dgvItems column for column by index, and width
 * changes in dgvItems are copied to it. Adding, editing, copying, deleting and saving are all
 * refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.LightLookupColumn;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.FinancialReport
{
	[FormKey("Отчет по финансовым операциям")]
	public class FRMOperationBalanceList : ListBindingForm
	{
		private IContainer components;

		private LightLookUp lluSROId;

		private Label lblSROId;

		private LightLookUp lluSROMemberFormId;

		private Label lblSROMemberFormId;

		private NullableDateTimePicker ndtpDateFrom;

		private Label lblDateFrom;

		private NullableDateTimePicker ndtpDateTo;

		private Label lblDateTo;

		private Panel panel1;

		private LightLookupColumn colOperationBalanceSROId;

		private DataGridViewComboBoxColumn colOperationBalanceFeeTypeId;

		private MaskedTextBoxColumn colOperationBalanceAmountBegin;

		private MaskedTextBoxColumn colOperationBalanceAmountCarge;

		private MaskedTextBoxColumn colOperationBalanceAmountPayd;

		private MaskedTextBoxColumn colAmountEnd;

		private DataGridViewTextBoxColumn colEmpty;

		private VKComboBox vcbFilterFeeTypeId;

		private Label label1;

		private Panel panel2;

		private CoreDataGridView dgvSummary;

		private Label lblFilterFeePeriod;

		private OperationPeriodControl ocFilterFeePeriodOperation;

		private DataAccess DataAccess => GetDataAccess<DataAccess>();

		/// <summary>
		/// The value goes through object into int?, so a null selection gives null and a boxed int
		/// unboxes; a value of any other type would throw InvalidCastException.
		/// </summary>
		private int? FilterSROId => (int?)(object)lluSROId.SelectedValue;

		private int? FilterSROMemberFormId => (int?)(object)lluSROMemberFormId.SelectedValue;

		private DateTime? FilterDateFrom => ndtpDateFrom.NullableValue;

		private DateTime? FilterDateTo => ndtpDateTo.NullableValue;

		private int? FilterFeeTypeId => (int?)vcbFilterFeeTypeId.SelectedValue;

		/// <summary>
		/// Only the fee-type handler shows the period control. While it is hidden this returns
		/// null, so a period chosen earlier is not sent with other fee types.
		/// </summary>
		private int? FilterFeePeriodId
		{
			get
			{
				if (!ocFilterFeePeriodOperation.Visible)
				{
					return null;
				}
				return ocFilterFeePeriodOperation.SelectedPeriodId;
			}
		}

		public FRMOperationBalanceList()
		{
			InitializeComponent();
		}

		public override void RefreshView()
		{
			// The query is skipped while the form is hidden.
			if (Visible)
			{
				// Any exception from the load or the summary is swallowed, so no error reaches the
				// user.
				try
				{
					ReloadDataSource(DataAccess.LoadOperationBalanceByFilter(FilterSROMemberFormId, FilterSROId, FilterDateFrom, FilterDateTo, FilterFeeTypeId, FilterFeePeriodId));
					CreateSummary();
				}
				catch (Exception)
				{
				}
			}
		}

		public override StateEntity CreateNew()
		{
			throw new NotSupportedException();
		}

		public override void LoadData()
		{
			// The dictionary gains an extra entry shown as "Всего", and both the filter combo and
			// the column bind its NullableId.
			List<DictionaryProperty> feeTypeDictionary = DictionaryPropertyHelper.AddNullable(DataAccess.GetFeeTypeDictionary(), "Всего");
			vcbFilterFeeTypeId.DisplayMember = "Value";
			vcbFilterFeeTypeId.ValueMember = "NullableId";
			// The combo gets its own copy of the list rather than the instance the column uses.
			vcbFilterFeeTypeId.DataSource = new List<DictionaryProperty>(feeTypeDictionary);
			colOperationBalanceFeeTypeId.DataSource = feeTypeDictionary;
			colOperationBalanceFeeTypeId.DisplayMember = "Value";
			colOperationBalanceFeeTypeId.ValueMember = "NullableId";
			base.InitDataSource<V_OperationBalance>();
		}

		public override bool Save()
		{
			throw new NotSupportedException();
		}

		public override void OnEntityValidate(ValidateEventArgs e)
		{
		}

		public override bool Saveable(string dataSourceName)
		{
			return false;
		}

		public override bool SimpleJournal(string dataSourceName)
		{
			return true;
		}

		public override bool AddingNewAllow(string dataSourceName)
		{
			return false;
		}

		public override bool EditAllow(string dataSourceName)
		{
			return false;
		}

		public override bool CopyAllow(string dataSourceName)
		{
			return false;
		}

		public override bool DeletedAllow(string dataSourceName)
		{
			return false;
		}

		private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			UpdateSummaryGridColumns();
		}

		/// <summary>
		/// The summary columns are rebuilt on each refresh, one per items column in the same order,
		/// each with the same width and DataPropertyName. The summary object's properties therefore
		/// fall under the matching items column: "Итого" under SROId and the three sums under their
		/// amount columns. AmountEnd is never set here. On an empty or null list only the data
		/// source is cleared and the old columns stay.
		/// </summary>
		private void CreateSummary()
		{
			List<V_OperationBalance> currentList = GetCurrentList<V_OperationBalance>();
			if (currentList != null && currentList.Count > 0)
			{
				dgvSummary.Columns.Clear();
				foreach (DataGridViewColumn column in dgvItems.Columns)
				{
					DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Width = column.Width;
					dataGridViewTextBoxColumn.DataPropertyName = column.DataPropertyName;
					dataGridViewTextBoxColumn.DefaultCellStyle.Format = "N2";
					dgvSummary.Columns.Add(dataGridViewTextBoxColumn);
				}
				OperationBalanceSummaryView item = new OperationBalanceSummaryView
				{
					SROId = "Итого",
					AmountBegin = currentList.Sum((V_OperationBalance p) => p.AmountBegin),
					AmountCarge = currentList.Sum((V_OperationBalance p) => p.AmountCarge),
					AmountPayd = currentList.Sum((V_OperationBalance p) => p.AmountPayd)
				};
				dgvSummary.DataSource = new List<OperationBalanceSummaryView>
				{
					item
				};
				dgvSummary.Refresh();
			}
			else
			{
				dgvSummary.DataSource = null;
			}
		}

		/// <summary>
		/// Columns are paired by index, so the loop depends on CreateSummary having built one
		/// summary column per items column. The Count check skips the loop before the first summary
		/// exists. Visibility is copied too, so hidden columns do not shift the alignment.
		/// </summary>
		private void UpdateSummaryGridColumns()
		{
			if (dgvSummary.Columns.Count <= 0)
			{
				return;
			}
			for (int i = 0; i < dgvItems.Columns.Count; i++)
			{
				dgvSummary.Columns[i].Visible = dgvItems.Columns[i].Visible;
				dgvSummary.Columns[i].Width = dgvItems.Columns[i].Width;
				dgvSummary.Columns[i].DefaultCellStyle.Format = "N2";
			}
		}

		private void vcbFilterFeeTypeId_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The period selector and its label are shown only when fee type id 3 is selected.
			bool visible = FilterFeeTypeId == 3;
			ocFilterFeePeriodOperation.Visible = visible;
			lblFilterFeePeriod.Visible = visible;
		}

		private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
		{
			// When no company is selected, 0 is passed to the period control.
			ocFilterFeePeriodOperation.SROId = (FilterSROId.HasValue ? FilterSROId.Value : 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The summary grid has AutoGenerateColumns off and its headers hidden, so it shows only
		/// the columns that CreateSummary adds.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lblSROId = new System.Windows.Forms.Label();
			this.lluSROMemberFormId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lblSROMemberFormId = new System.Windows.Forms.Label();
			this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.lblDateFrom = new System.Windows.Forms.Label();
			this.lblDateTo = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ocFilterFeePeriodOperation = new TelreDor.UI.Core.Controls.OperationPeriodControl();
			this.lblFilterFeePeriod = new System.Windows.Forms.Label();
			this.vcbFilterFeeTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.colOperationBalanceSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
			this.colOperationBalanceFeeTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colOperationBalanceAmountBegin = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
			this.colOperationBalanceAmountCarge = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
			this.colOperationBalanceAmountPayd = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
			this.colAmountEnd = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
			this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dgvSummary = new TelreDor.UI.Core.Controls.CoreDataGridView();
			((System.ComponentModel.ISupportInitialize)this.dataToolbar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.commonToolbar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvItems).BeginInit();
			this.pnlTop.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.colOperationBalanceAmountBegin).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.colOperationBalanceAmountCarge).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.colOperationBalanceAmountPayd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.colAmountEnd).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSummary).BeginInit();
			base.SuspendLayout();
			this.dataToolbar.AddEnabled = false;
			this.dataToolbar.CopyEnabled = false;
			this.dataToolbar.DeleteEnabled = false;
			this.dataToolbar.DocumentBindingAutoVisibility = false;
			this.dataToolbar.DocumentBindingEnabled = false;
			this.dataToolbar.DocumentBindingVisible = false;
			this.dataToolbar.EditEnabled = false;
			this.dataToolbar.RefreshVisible = true;
			this.dataToolbar.SaveEnabled = false;
			this.dataToolbar.Size = new System.Drawing.Size(84, 42);
			this.dgvItems.AllowUserToOrderColumns = false;
			this.dgvItems.Columns.AddRange(this.colOperationBalanceSROId, this.colOperationBalanceFeeTypeId, this.colOperationBalanceAmountBegin, this.colOperationBalanceAmountCarge, this.colOperationBalanceAmountPayd, this.colAmountEnd, this.colEmpty);
			this.dgvItems.Location = new System.Drawing.Point(1, 142);
			this.dgvItems.Size = new System.Drawing.Size(938, 310);
			this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(dgvItems_ColumnWidthChanged);
			this.pnlTop.Size = new System.Drawing.Size(938, 51);
			this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
			this.lluSROId.Location = new System.Drawing.Point(51, 7);
			this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
			this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluSROId.MaxLenght = 32767;
			this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluSROId.Multiline = false;
			this.lluSROId.MustHaveNullableValue = true;
			this.lluSROId.Name = "lluSROId";
			this.lluSROId.NullableValueString = "-";
			this.lluSROId.SelectedValue = null;
			this.lluSROId.Size = new System.Drawing.Size(233, 20);
			this.lluSROId.TabIndex = 5;
			this.lluSROId.SelectedValueChanged += new System.EventHandler(lluSROId_SelectedValueChanged);
			this.lblSROId.AutoSize = true;
			this.lblSROId.Location = new System.Drawing.Point(6, 11);
			this.lblSROId.Name = "lblSROId";
			this.lblSROId.Size = new System.Drawing.Size(32, 13);
			this.lblSROId.TabIndex = 6;
			this.lblSROId.Text = "СРО:";
			this.lluSROMemberFormId.BackColor = System.Drawing.SystemColors.Control;
			this.lluSROMemberFormId.Location = new System.Drawing.Point(362, 7);
			this.lluSROMemberFormId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
			this.lluSROMemberFormId.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluSROMemberFormId.MaxLenght = 32767;
			this.lluSROMemberFormId.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluSROMemberFormId.Multiline = false;
			this.lluSROMemberFormId.MustHaveNullableValue = true;
			this.lluSROMemberFormId.Name = "lluSROMemberFormId";
			this.lluSROMemberFormId.NullableValueString = "-";
			this.lluSROMemberFormId.SelectedValue = null;
			this.lluSROMemberFormId.Size = new System.Drawing.Size(228, 20);
			this.lluSROMemberFormId.TabIndex = 7;
			this.lblSROMemberFormId.AutoSize = true;
			this.lblSROMemberFormId.Location = new System.Drawing.Point(290, 11);
			this.lblSROMemberFormId.Name = "lblSROMemberFormId";
			this.lblSROMemberFormId.Size = new System.Drawing.Size(61, 13);
			this.lblSROMemberFormId.TabIndex = 8;
			this.lblSROMemberFormId.Text = "Компания:";
			this.ndtpDateFrom.BackColor = System.Drawing.Color.White;
			this.ndtpDateFrom.Checked = false;
			this.ndtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpDateFrom.Location = new System.Drawing.Point(51, 33);
			this.ndtpDateFrom.Name = "ndtpDateFrom";
			this.ndtpDateFrom.NullableValue = null;
			this.ndtpDateFrom.ShowCheckBox = true;
			this.ndtpDateFrom.Size = new System.Drawing.Size(102, 20);
			this.ndtpDateFrom.TabIndex = 9;
			this.ndtpDateFrom.ToDateTimePicker = this.ndtpDateTo;
			this.ndtpDateFrom.Value = new System.DateTime(2010, 5, 5, 19, 9, 0, 0);
			this.ndtpDateTo.BackColor = System.Drawing.Color.White;
			this.ndtpDateTo.Checked = false;
			this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpDateTo.Location = new System.Drawing.Point(182, 33);
			this.ndtpDateTo.Name = "ndtpDateTo";
			this.ndtpDateTo.NullableValue = null;
			this.ndtpDateTo.ShowCheckBox = true;
			this.ndtpDateTo.Size = new System.Drawing.Size(102, 20);
			this.ndtpDateTo.TabIndex = 11;
			this.ndtpDateTo.ToDateTimePicker = null;
			this.ndtpDateTo.Value = new System.DateTime(2010, 5, 5, 19, 9, 0, 0);
			this.lblDateFrom.AutoSize = true;
			this.lblDateFrom.Location = new System.Drawing.Point(3, 37);
			this.lblDateFrom.Name = "lblDateFrom";
			this.lblDateFrom.Size = new System.Drawing.Size(45, 13);
			this.lblDateFrom.TabIndex = 10;
			this.lblDateFrom.Text = "Дата с:";
			this.lblDateTo.AutoSize = true;
			this.lblDateTo.Location = new System.Drawing.Point(159, 37);
			this.lblDateTo.Name = "lblDateTo";
			this.lblDateTo.Size = new System.Drawing.Size(22, 13);
			this.lblDateTo.TabIndex = 12;
			this.lblDateTo.Text = "по:";
			this.panel1.Controls.Add(this.ocFilterFeePeriodOperation);
			this.panel1.Controls.Add(this.lblFilterFeePeriod);
			this.panel1.Controls.Add(this.vcbFilterFeeTypeId);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.lluSROId);
			this.panel1.Controls.Add(this.lblDateTo);
			this.panel1.Controls.Add(this.ndtpDateTo);
			this.panel1.Controls.Add(this.lblDateFrom);
			this.panel1.Controls.Add(this.lblSROId);
			this.panel1.Controls.Add(this.ndtpDateFrom);
			this.panel1.Controls.Add(this.lluSROMemberFormId);
			this.panel1.Controls.Add(this.lblSROMemberFormId);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(1, 81);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(938, 61);
			this.panel1.TabIndex = 13;
			this.ocFilterFeePeriodOperation.AutoSize = true;
			this.ocFilterFeePeriodOperation.Location = new System.Drawing.Point(650, 32);
			this.ocFilterFeePeriodOperation.Name = "ocFilterFeePeriodOperation";
			this.ocFilterFeePeriodOperation.SelectedPeriodId = null;
			this.ocFilterFeePeriodOperation.Size = new System.Drawing.Size(280, 26);
			this.ocFilterFeePeriodOperation.SROId = 0;
			this.ocFilterFeePeriodOperation.TabIndex = 18;
			this.ocFilterFeePeriodOperation.Visible = false;
			this.ocFilterFeePeriodOperation.Year = 2005;
			this.lblFilterFeePeriod.AutoSize = true;
			this.lblFilterFeePeriod.Location = new System.Drawing.Point(596, 36);
			this.lblFilterFeePeriod.Name = "lblFilterFeePeriod";
			this.lblFilterFeePeriod.Size = new System.Drawing.Size(48, 13);
			this.lblFilterFeePeriod.TabIndex = 17;
			this.lblFilterFeePeriod.Text = "Период:";
			this.lblFilterFeePeriod.Visible = false;
			this.vcbFilterFeeTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vcbFilterFeeTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vcbFilterFeeTypeId.FormattingEnabled = true;
			this.vcbFilterFeeTypeId.Location = new System.Drawing.Point(362, 33);
			this.vcbFilterFeeTypeId.Name = "vcbFilterFeeTypeId";
			this.vcbFilterFeeTypeId.Size = new System.Drawing.Size(228, 21);
			this.vcbFilterFeeTypeId.TabIndex = 15;
			this.vcbFilterFeeTypeId.SelectedIndexChanged += new System.EventHandler(vcbFilterFeeTypeId_SelectedIndexChanged);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(290, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "Назначение:";
			this.colOperationBalanceSROId.DataPropertyName = "SROId";
			this.colOperationBalanceSROId.FillWeight = 200f;
			this.colOperationBalanceSROId.GetOnlyMode = false;
			this.colOperationBalanceSROId.HeaderText = "СРО";
			this.colOperationBalanceSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
			this.colOperationBalanceSROId.Name = "colOperationBalanceSROId";
			this.colOperationBalanceSROId.ReadOnly = true;
			this.colOperationBalanceFeeTypeId.DataPropertyName = "FeeTypeId";
			this.colOperationBalanceFeeTypeId.HeaderText = "Назначение";
			this.colOperationBalanceFeeTypeId.Name = "colOperationBalanceFeeTypeId";
			this.colOperationBalanceFeeTypeId.ReadOnly = true;
			this.colOperationBalanceAmountBegin.DataPropertyName = "AmountBegin";
			dataGridViewCellStyle.Format = "N0";
			this.colOperationBalanceAmountBegin.DefaultCellStyle = dataGridViewCellStyle;
			this.colOperationBalanceAmountBegin.HeaderText = "Состояние на начало периода";
			this.colOperationBalanceAmountBegin.IncludeLiterals = false;
			this.colOperationBalanceAmountBegin.IncludePrompt = false;
			this.colOperationBalanceAmountBegin.Mask = null;
			this.colOperationBalanceAmountBegin.Name = "colOperationBalanceAmountBegin";
			this.colOperationBalanceAmountBegin.PromptChar = '\0';
			this.colOperationBalanceAmountBegin.ReadOnly = true;
			this.colOperationBalanceAmountBegin.ValidatingType = null;
			this.colOperationBalanceAmountCarge.DataPropertyName = "AmountCarge";
			dataGridViewCellStyle2.Format = "N0";
			this.colOperationBalanceAmountCarge.DefaultCellStyle = dataGridViewCellStyle2;
			this.colOperationBalanceAmountCarge.HeaderText = "Начисления за период";
			this.colOperationBalanceAmountCarge.IncludeLiterals = false;
			this.colOperationBalanceAmountCarge.IncludePrompt = false;
			this.colOperationBalanceAmountCarge.Mask = null;
			this.colOperationBalanceAmountCarge.Name = "colOperationBalanceAmountCarge";
			this.colOperationBalanceAmountCarge.PromptChar = '\0';
			this.colOperationBalanceAmountCarge.ReadOnly = true;
			this.colOperationBalanceAmountCarge.ValidatingType = null;
			this.colOperationBalanceAmountPayd.DataPropertyName = "AmountPayd";
			dataGridViewCellStyle3.Format = "N0";
			this.colOperationBalanceAmountPayd.DefaultCellStyle = dataGridViewCellStyle3;
			this.colOperationBalanceAmountPayd.HeaderText = "Платежи за период";
			this.colOperationBalanceAmountPayd.IncludeLiterals = false;
			this.colOperationBalanceAmountPayd.IncludePrompt = false;
			this.colOperationBalanceAmountPayd.Mask = null;
			this.colOperationBalanceAmountPayd.Name = "colOperationBalanceAmountPayd";
			this.colOperationBalanceAmountPayd.PromptChar = '\0';
			this.colOperationBalanceAmountPayd.ReadOnly = true;
			this.colOperationBalanceAmountPayd.ValidatingType = null;
			this.colAmountEnd.DataPropertyName = "AmountEnd";
			dataGridViewCellStyle4.Format = "N0";
			this.colAmountEnd.DefaultCellStyle = dataGridViewCellStyle4;
			this.colAmountEnd.HeaderText = "Состояние на конец периода";
			this.colAmountEnd.IncludeLiterals = false;
			this.colAmountEnd.IncludePrompt = false;
			this.colAmountEnd.Mask = null;
			this.colAmountEnd.Name = "colAmountEnd";
			this.colAmountEnd.PromptChar = '\0';
			this.colAmountEnd.ReadOnly = true;
			this.colAmountEnd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colAmountEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colAmountEnd.ValidatingType = null;
			this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colEmpty.HeaderText = "";
			this.colEmpty.Name = "colEmpty";
			this.colEmpty.ReadOnly = true;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.dgvSummary);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(1, 452);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(938, 25);
			this.panel2.TabIndex = 14;
			this.dgvSummary.AllowUserToAddRows = false;
			this.dgvSummary.AllowUserToDeleteRows = false;
			this.dgvSummary.AllowUserToOrderColumns = true;
			this.dgvSummary.AllowUserToResizeRows = false;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvSummary.AutoGenerateColumns = false;
			this.dgvSummary.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvSummary.Caption = null;
			this.dgvSummary.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dgvSummary.ColumnHeadersVisible = false;
			this.dgvSummary.ConfigCustomizationEnabled = false;
			this.dgvSummary.DataSourceName = null;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvSummary.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvSummary.EnableHeadersVisualStyles = false;
			this.dgvSummary.IsRowHeaderLineCountDraw = false;
			this.dgvSummary.Location = new System.Drawing.Point(0, 0);
			this.dgvSummary.Name = "dgvSummary";
			this.dgvSummary.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvSummary.RowsDefaultCellStyle = dataGridViewCellStyle9;
			this.dgvSummary.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvSummary.Size = new System.Drawing.Size(934, 21);
			this.dgvSummary.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.ClientSize = new System.Drawing.Size(940, 500);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panel2);
			this.MaximumSize = new System.Drawing.Size(1280, 990);
			base.Name = "FRMOperationBalanceList";
			this.Text = "Отчет по финансовым операциям";
			base.Controls.SetChildIndex(this.pnlTop, 0);
			base.Controls.SetChildIndex(this.panel2, 0);
			base.Controls.SetChildIndex(this.panel1, 0);
			base.Controls.SetChildIndex(this.dgvItems, 0);
			((System.ComponentModel.ISupportInitialize)this.dataToolbar).EndInit();
			((System.ComponentModel.ISupportInitialize)this.commonToolbar).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgvItems).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.colOperationBalanceAmountBegin).EndInit();
			((System.ComponentModel.ISupportInitialize)this.colOperationBalanceAmountCarge).EndInit();
			((System.ComponentModel.ISupportInitialize)this.colOperationBalanceAmountPayd).EndInit();
			((System.ComponentModel.ISupportInitialize)this.colAmountEnd).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvSummary).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
