using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.TablesHistory
{
	partial class FRMTablesHistoryList
	{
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.vcbTableType = new VKComboBox();
			this.lblTableType = new System.Windows.Forms.Label();
			this.lluUserId = new LightLookUp();
			this.lblUserId = new System.Windows.Forms.Label();
			this.vtbFieldDesc = new VKTextBox();
			this.lblFieldDesc = new System.Windows.Forms.Label();
			this.vtbOldValueDesc = new VKTextBox();
			this.lblOldValueDesc = new System.Windows.Forms.Label();
			this.vtbNewValueDesc = new VKTextBox();
			this.lblNewValueDesc = new System.Windows.Forms.Label();
			this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.lblDateFrom = new System.Windows.Forms.Label();
			this.lblDateTo = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.colTablesHistoryTableType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTablesHistoryRowId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTablesHistoryChangeUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
			this.colTablesHistoryChangeDate = new TelreDor.UI.Core.Controls.CalendarColumn();
			this.colTablesHistoryFieldDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTablesHistoryOldValueDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTablesHistoryNewValueDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTablesHistoryEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataToolbar
			// 
			this.dataToolbar.RefreshVisible = true;
			this.dataToolbar.Size = new System.Drawing.Size(84, 42);
			// 
			// dgvItems
			// 
			this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTablesHistoryTableType,
            this.colTablesHistoryRowId,
            this.colTablesHistoryChangeUserId,
            this.colTablesHistoryChangeDate,
            this.colTablesHistoryFieldDesc,
            this.colTablesHistoryOldValueDesc,
            this.colTablesHistoryNewValueDesc,
            this.colTablesHistoryEmpty});
			this.dgvItems.Location = new System.Drawing.Point(1, 165);
			this.dgvItems.Size = new System.Drawing.Size(813, 338);
			this.dgvItems.TabIndex = 2;
			// 
			// pnlTop
			// 
			this.pnlTop.Size = new System.Drawing.Size(813, 51);
			this.pnlTop.TabIndex = 0;
			// 
			// vcbTableType
			// 
			this.vcbTableType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vcbTableType.Location = new System.Drawing.Point(89, 58);
			this.vcbTableType.Name = "vcbTableType";
			this.vcbTableType.Size = new System.Drawing.Size(334, 21);
			this.vcbTableType.TabIndex = 7;
			this.vcbTableType.Visible = false;
			// 
			// lblTableType
			// 
			this.lblTableType.AutoSize = true;
			this.lblTableType.Location = new System.Drawing.Point(3, 61);
			this.lblTableType.Name = "lblTableType";
			this.lblTableType.Size = new System.Drawing.Size(57, 13);
			this.lblTableType.TabIndex = 6;
			this.lblTableType.Text = "Сущность";
			this.lblTableType.Visible = false;
			// 
			// lluUserId
			// 
			this.lluUserId.BackColor = System.Drawing.SystemColors.Control;
			this.lluUserId.Location = new System.Drawing.Point(89, 6);
			this.lluUserId.LookUpType = LookUpEnum.User;
			this.lluUserId.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluUserId.MaxLenght = 32767;
			this.lluUserId.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluUserId.Multiline = false;
			this.lluUserId.MustHaveNullableValue = true;
			this.lluUserId.Name = "lluUserId";
			this.lluUserId.SelectedValue = null;
			this.lluUserId.Size = new System.Drawing.Size(334, 20);
			this.lluUserId.TabIndex = 1;
			// 
			// lblUserId
			// 
			this.lblUserId.AutoSize = true;
			this.lblUserId.Location = new System.Drawing.Point(3, 10);
			this.lblUserId.Name = "lblUserId";
			this.lblUserId.Size = new System.Drawing.Size(80, 13);
			this.lblUserId.TabIndex = 0;
			this.lblUserId.Text = "Пользователь";
			// 
			// vtbFieldDesc
			// 
			this.vtbFieldDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vtbFieldDesc.BackColor = System.Drawing.Color.White;
			this.vtbFieldDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbFieldDesc.Location = new System.Drawing.Point(528, 6);
			this.vtbFieldDesc.Name = "vtbFieldDesc";
			this.vtbFieldDesc.Size = new System.Drawing.Size(282, 20);
			this.vtbFieldDesc.TabIndex = 9;
			// 
			// lblFieldDesc
			// 
			this.lblFieldDesc.AutoSize = true;
			this.lblFieldDesc.Location = new System.Drawing.Point(429, 10);
			this.lblFieldDesc.Name = "lblFieldDesc";
			this.lblFieldDesc.Size = new System.Drawing.Size(33, 13);
			this.lblFieldDesc.TabIndex = 8;
			this.lblFieldDesc.Text = "Поле";
			// 
			// vtbOldValueDesc
			// 
			this.vtbOldValueDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vtbOldValueDesc.BackColor = System.Drawing.Color.White;
			this.vtbOldValueDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbOldValueDesc.Location = new System.Drawing.Point(528, 32);
			this.vtbOldValueDesc.Name = "vtbOldValueDesc";
			this.vtbOldValueDesc.Size = new System.Drawing.Size(282, 20);
			this.vtbOldValueDesc.TabIndex = 11;
			// 
			// lblOldValueDesc
			// 
			this.lblOldValueDesc.AutoSize = true;
			this.lblOldValueDesc.Location = new System.Drawing.Point(429, 36);
			this.lblOldValueDesc.Name = "lblOldValueDesc";
			this.lblOldValueDesc.Size = new System.Drawing.Size(93, 13);
			this.lblOldValueDesc.TabIndex = 10;
			this.lblOldValueDesc.Text = "Старое значение";
			// 
			// vtbNewValueDesc
			// 
			this.vtbNewValueDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vtbNewValueDesc.BackColor = System.Drawing.Color.White;
			this.vtbNewValueDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbNewValueDesc.Location = new System.Drawing.Point(528, 59);
			this.vtbNewValueDesc.Name = "vtbNewValueDesc";
			this.vtbNewValueDesc.Size = new System.Drawing.Size(282, 20);
			this.vtbNewValueDesc.TabIndex = 13;
			// 
			// lblNewValueDesc
			// 
			this.lblNewValueDesc.AutoSize = true;
			this.lblNewValueDesc.Location = new System.Drawing.Point(429, 61);
			this.lblNewValueDesc.Name = "lblNewValueDesc";
			this.lblNewValueDesc.Size = new System.Drawing.Size(89, 13);
			this.lblNewValueDesc.TabIndex = 12;
			this.lblNewValueDesc.Text = "Новое значение";
			// 
			// ndtpDateFrom
			// 
			this.ndtpDateFrom.Checked = false;
			this.ndtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpDateFrom.Location = new System.Drawing.Point(89, 32);
			this.ndtpDateFrom.Name = "ndtpDateFrom";
			this.ndtpDateFrom.NullableValue = null;
			this.ndtpDateFrom.ShowCheckBox = true;
			this.ndtpDateFrom.Size = new System.Drawing.Size(132, 20);
			this.ndtpDateFrom.TabIndex = 3;
			this.ndtpDateFrom.ToDateTimePicker = this.ndtpDateTo;
			this.ndtpDateFrom.Value = new System.DateTime(2010, 12, 21, 16, 51, 52, 0);
			// 
			// ndtpDateTo
			// 
			this.ndtpDateTo.Checked = false;
			this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpDateTo.Location = new System.Drawing.Point(295, 32);
			this.ndtpDateTo.Name = "ndtpDateTo";
			this.ndtpDateTo.NullableValue = null;
			this.ndtpDateTo.ShowCheckBox = true;
			this.ndtpDateTo.Size = new System.Drawing.Size(128, 20);
			this.ndtpDateTo.TabIndex = 5;
			this.ndtpDateTo.ToDateTimePicker = null;
			this.ndtpDateTo.Value = new System.DateTime(2010, 12, 21, 16, 51, 52, 0);
			// 
			// lblDateFrom
			// 
			this.lblDateFrom.AutoSize = true;
			this.lblDateFrom.Location = new System.Drawing.Point(3, 36);
			this.lblDateFrom.Name = "lblDateFrom";
			this.lblDateFrom.Size = new System.Drawing.Size(54, 13);
			this.lblDateFrom.TabIndex = 2;
			this.lblDateFrom.Text = "Период с";
			// 
			// lblDateTo
			// 
			this.lblDateTo.AutoSize = true;
			this.lblDateTo.Location = new System.Drawing.Point(246, 36);
			this.lblDateTo.Name = "lblDateTo";
			this.lblDateTo.Size = new System.Drawing.Size(19, 13);
			this.lblDateTo.TabIndex = 4;
			this.lblDateTo.Text = "по";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lluUserId);
			this.panel1.Controls.Add(this.vtbFieldDesc);
			this.panel1.Controls.Add(this.lblUserId);
			this.panel1.Controls.Add(this.lblFieldDesc);
			this.panel1.Controls.Add(this.vcbTableType);
			this.panel1.Controls.Add(this.vtbOldValueDesc);
			this.panel1.Controls.Add(this.lblTableType);
			this.panel1.Controls.Add(this.ndtpDateFrom);
			this.panel1.Controls.Add(this.lblOldValueDesc);
			this.panel1.Controls.Add(this.lblDateFrom);
			this.panel1.Controls.Add(this.vtbNewValueDesc);
			this.panel1.Controls.Add(this.ndtpDateTo);
			this.panel1.Controls.Add(this.lblNewValueDesc);
			this.panel1.Controls.Add(this.lblDateTo);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(1, 81);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(813, 84);
			this.panel1.TabIndex = 1;
			// 
			// colTablesHistoryTableType
			// 
			this.colTablesHistoryTableType.DataPropertyName = "TableType";
			this.colTablesHistoryTableType.HeaderText = "Тип";
			this.colTablesHistoryTableType.Name = "colTablesHistoryTableType";
			this.colTablesHistoryTableType.ReadOnly = true;
			this.colTablesHistoryTableType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colTablesHistoryTableType.Visible = false;
			// 
			// colTablesHistoryRowId
			// 
			this.colTablesHistoryRowId.DataPropertyName = "RowId";
			this.colTablesHistoryRowId.HeaderText = "Строка";
			this.colTablesHistoryRowId.Name = "colTablesHistoryRowId";
			this.colTablesHistoryRowId.ReadOnly = true;
			this.colTablesHistoryRowId.Visible = false;
			// 
			// colTablesHistoryChangeUserId
			// 
			this.colTablesHistoryChangeUserId.DataPropertyName = "ChangeUserId";
			this.colTablesHistoryChangeUserId.HeaderText = "Пользователь";
			this.colTablesHistoryChangeUserId.LookUpType = LookUpEnum.User;
			this.colTablesHistoryChangeUserId.Name = "colTablesHistoryChangeUserId";
			this.colTablesHistoryChangeUserId.ReadOnly = true;
			this.colTablesHistoryChangeUserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colTablesHistoryChangeDate
			// 
			this.colTablesHistoryChangeDate.DataPropertyName = "ChangeDate";
			this.colTablesHistoryChangeDate.HeaderText = "Дата измения";
			this.colTablesHistoryChangeDate.Name = "colTablesHistoryChangeDate";
			this.colTablesHistoryChangeDate.ReadOnly = true;
			this.colTablesHistoryChangeDate.ShowCheckBox = false;
			this.colTablesHistoryChangeDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colTablesHistoryChangeDate.UseDetailedTime = false;
			this.colTablesHistoryChangeDate.UseTime = false;
			// 
			// colTablesHistoryFieldDesc
			// 
			this.colTablesHistoryFieldDesc.DataPropertyName = "FieldDesc";
			this.colTablesHistoryFieldDesc.HeaderText = "Поле";
			this.colTablesHistoryFieldDesc.MaxInputLength = 100;
			this.colTablesHistoryFieldDesc.Name = "colTablesHistoryFieldDesc";
			this.colTablesHistoryFieldDesc.ReadOnly = true;
			// 
			// colTablesHistoryOldValueDesc
			// 
			this.colTablesHistoryOldValueDesc.DataPropertyName = "OldValueDesc";
			this.colTablesHistoryOldValueDesc.HeaderText = "Старое значение";
			this.colTablesHistoryOldValueDesc.Name = "colTablesHistoryOldValueDesc";
			this.colTablesHistoryOldValueDesc.ReadOnly = true;
			// 
			// colTablesHistoryNewValueDesc
			// 
			this.colTablesHistoryNewValueDesc.DataPropertyName = "NewValueDesc";
			this.colTablesHistoryNewValueDesc.HeaderText = "Новое значение";
			this.colTablesHistoryNewValueDesc.Name = "colTablesHistoryNewValueDesc";
			this.colTablesHistoryNewValueDesc.ReadOnly = true;
			// 
			// colTablesHistoryEmpty
			// 
			this.colTablesHistoryEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colTablesHistoryEmpty.HeaderText = "";
			this.colTablesHistoryEmpty.Name = "colTablesHistoryEmpty";
			this.colTablesHistoryEmpty.ReadOnly = true;
			// 
			// FRMTablesHistoryList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(815, 526);
			this.Controls.Add(this.panel1);
			this.MaximumSize = new System.Drawing.Size(1280, 971);
			this.Name = "FRMTablesHistoryList";
			this.Text = " История изменений";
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
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private VKComboBox vcbTableType;
		private System.Windows.Forms.Label lblTableType;
		private LightLookUp lluUserId;
		private System.Windows.Forms.Label lblUserId;
		private VKTextBox vtbFieldDesc;
		private System.Windows.Forms.Label lblFieldDesc;
		private VKTextBox vtbOldValueDesc;
		private System.Windows.Forms.Label lblOldValueDesc;
		private VKTextBox vtbNewValueDesc;
		private System.Windows.Forms.Label lblNewValueDesc;
		private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateFrom;
		private System.Windows.Forms.Label lblDateFrom;
		private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateTo;
		private System.Windows.Forms.Label lblDateTo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTablesHistoryTableType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTablesHistoryRowId;
		private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colTablesHistoryChangeUserId;
		private TelreDor.UI.Core.Controls.CalendarColumn colTablesHistoryChangeDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTablesHistoryFieldDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTablesHistoryOldValueDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTablesHistoryNewValueDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTablesHistoryEmpty;
	}
}
