/*
 * Shows a journal of entry applications: a grid of read-only rows under a panel of filter controls
 * (text boxes, combo boxes, nullable date pickers and lookups). LoadData fills the type and status
 * lists for both the filter combos and the grid's combo columns, then binds the grid to
 * T_EntryApplication. RefreshView reads every filter property, packs the values into named
 * parameters and reloads the grid from DataAccess.LoadEntryApplicationByFilter. Adding and copying
 * are refused. Deletion depends on a business permission, and Save sends the ids of deleted rows
 * back through DataAccess. Changing the SRO or the period lookup resets the service-category
 * lookup, whose filter request carries the current SRO and period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.WCFServer.DAL;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Components.Events;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.EntryApplicationJournal
{
	/// <summary>
	/// The FormKey text matches the window title set in InitializeComponent.
	/// </summary>
	[EditForm("Информация о члене СРО"), FormKey("Журнал заявок")]
	public class FRMEntryApplicationList : AdvancedJournalForm
    {
        #region Components area
        private System.ComponentModel.IContainer components;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbEntryApplicationNumber;
        private System.Windows.Forms.Label lblEntryApplicationNumber;
        /// <summary>
        /// Status filter. LoadData fills it with the status dictionary plus an "Все" entry, and
        /// FilterStatusId reads its NullableSelectedValue.
        /// </summary>
        private NullableComboBox ncbStatusId;
        private System.Windows.Forms.Label lblStatusId;
        /// <summary>
        /// Company lookup for the SRO filter. Its value is also sent as CompanyId when the
        /// service-category lookup filters, so a change here resets that lookup.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        /// <summary>
        /// Starts with NullableValue null, which FilterDateFrom turns into no lower bound. The
        /// designer Value below is shown only once the box is checked.
        /// </summary>
        private NullableDateTimePicker ndtpDateFrom;
        private System.Windows.Forms.Label lblDateFrom;
        private NullableDateTimePicker ndtpDateTo;
        private System.Windows.Forms.Label lblDateTo;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluRegistratorUserId;
        private System.Windows.Forms.Label lblRegistratorUserId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbSROMemberFormName;
        private System.Windows.Forms.Label lblSROMemberFormName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDirectorName;
        private System.Windows.Forms.Label lblDirectorName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Application type filter, filled in LoadData the same way as the status combo.
        /// </summary>
        private NullableComboBox nvcbTypeId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbArchieveFileNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArchieveFileNumber;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colEntryApplicationSROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationNumber;
        /// <summary>
        /// The type and status columns get their own lists in LoadData, with "-" as the caption for
        /// the empty entry, so stored ids display as text.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colEntryApplicationTypeId;
        private System.Windows.Forms.DataGridViewComboBoxColumn colEntryApplicationStatusId;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colEntryApplicationSROMemberId;
        private TelreDor.UI.Core.Controls.CalendarColumn colEntryApplicationRegistrationDate;
        private TelreDor.UI.Core.Controls.CalendarColumn colEntryApplicationEntryApplicationDate;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colEntryApplicationReceiveUserId;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colEntryApplicationProcessUserId;
        private TelreDor.UI.Core.Controls.CalendarColumn colEntryApplicationProcessDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirectorFIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationApplicantFIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationApplicantPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationApplicantReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationDescription;
        /// <summary>
        /// Unbound column with Fill sizing that absorbs the grid's leftover width.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Period lookup. Its value is sent as PeriodId both to the journal query and to the
        /// service-category lookup's filter.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluServiceCategoryPeriod;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Multi-select lookup. The journal filter reads its SelectedItems rather than
        /// SelectedValue.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluServiceCategories;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
			  this.vtbEntryApplicationNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			  this.lblEntryApplicationNumber = new System.Windows.Forms.Label();
			  this.ncbStatusId = new TelreDor.UI.Core.Controls.NullableComboBox();
			  this.lblStatusId = new System.Windows.Forms.Label();
			  this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			  this.lblSROId = new System.Windows.Forms.Label();
			  this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			  this.lblDateFrom = new System.Windows.Forms.Label();
			  this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			  this.lblDateTo = new System.Windows.Forms.Label();
			  this.lluRegistratorUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			  this.lblRegistratorUserId = new System.Windows.Forms.Label();
			  this.vtbSROMemberFormName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			  this.lblSROMemberFormName = new System.Windows.Forms.Label();
			  this.vtbDirectorName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			  this.lblDirectorName = new System.Windows.Forms.Label();
			  this.panel1 = new System.Windows.Forms.Panel();
			  this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			  this.label4 = new System.Windows.Forms.Label();
			  this.lluServiceCategories = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			  this.lluServiceCategoryPeriod = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			  this.label3 = new System.Windows.Forms.Label();
			  this.vtbArchieveFileNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			  this.label2 = new System.Windows.Forms.Label();
			  this.label1 = new System.Windows.Forms.Label();
			  this.nvcbTypeId = new TelreDor.UI.Core.Controls.NullableComboBox();
			  this.colArchieveFileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			  this.colEntryApplicationSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
			  this.colEntryApplicationNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			  this.colEntryApplicationTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
			  this.colEntryApplicationStatusId = new System.Windows.Forms.DataGridViewComboBoxColumn();
			  this.colEntryApplicationSROMemberId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
			  this.colEntryApplicationRegistrationDate = new TelreDor.UI.Core.Controls.CalendarColumn();
			  this.colEntryApplicationEntryApplicationDate = new TelreDor.UI.Core.Controls.CalendarColumn();
			  this.colEntryApplicationReceiveUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
			  this.colEntryApplicationProcessUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
			  this.colEntryApplicationProcessDate = new TelreDor.UI.Core.Controls.CalendarColumn();
			  this.colDirectorFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			  this.colEntryApplicationApplicantFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			  this.colEntryApplicationApplicantPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			  this.colEntryApplicationApplicantReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
			  this.colEntryApplicationDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			  this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			  ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
			  ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
			  ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
			  this.pnlTop.SuspendLayout();
			  this.panel1.SuspendLayout();
			  this.tableLayoutPanel1.SuspendLayout();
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
			  this.dataToolbar.EnterOnBasisVisible = false;
			  this.dataToolbar.Size = new System.Drawing.Size(210, 42);
			  // 
			  // dgvItems
			  // 
			  this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colArchieveFileNumber,
            this.colEntryApplicationSROId,
            this.colEntryApplicationNumber,
            this.colEntryApplicationTypeId,
            this.colEntryApplicationStatusId,
            this.colEntryApplicationSROMemberId,
            this.colEntryApplicationRegistrationDate,
            this.colEntryApplicationEntryApplicationDate,
            this.colEntryApplicationReceiveUserId,
            this.colEntryApplicationProcessUserId,
            this.colEntryApplicationProcessDate,
            this.colDirectorFIO,
            this.colEntryApplicationApplicantFIO,
            this.colEntryApplicationApplicantPosition,
            this.colEntryApplicationApplicantReason,
            this.colEntryApplicationDescription,
            this.colEmpty});
			  this.dgvItems.Location = new System.Drawing.Point(1, 201);
			  this.dgvItems.Size = new System.Drawing.Size(998, 376);
			  this.dgvItems.TabIndex = 9;
			  // 
			  // pnlTop
			  // 
			  this.pnlTop.Size = new System.Drawing.Size(998, 51);
			  // 
			  // vtbEntryApplicationNumber
			  // 
			  this.vtbEntryApplicationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.vtbEntryApplicationNumber.BackColor = System.Drawing.Color.White;
			  this.vtbEntryApplicationNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			  this.vtbEntryApplicationNumber.Location = new System.Drawing.Point(78, 5);
			  this.vtbEntryApplicationNumber.Name = "vtbEntryApplicationNumber";
			  this.vtbEntryApplicationNumber.Size = new System.Drawing.Size(245, 20);
			  this.vtbEntryApplicationNumber.TabIndex = 1;
			  // 
			  // lblEntryApplicationNumber
			  // 
			  this.lblEntryApplicationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lblEntryApplicationNumber.AutoSize = true;
			  this.lblEntryApplicationNumber.Location = new System.Drawing.Point(3, 2);
			  this.lblEntryApplicationNumber.Name = "lblEntryApplicationNumber";
			  this.lblEntryApplicationNumber.Size = new System.Drawing.Size(69, 26);
			  this.lblEntryApplicationNumber.TabIndex = 6;
			  this.lblEntryApplicationNumber.Text = "Номер заявки:";
			  // 
			  // ncbStatusId
			  // 
			  this.ncbStatusId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.ncbStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			  this.ncbStatusId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			  this.ncbStatusId.Location = new System.Drawing.Point(78, 34);
			  this.ncbStatusId.Name = "ncbStatusId";
			  this.ncbStatusId.Size = new System.Drawing.Size(245, 21);
			  this.ncbStatusId.TabIndex = 2;
			  // 
			  // lblStatusId
			  // 
			  this.lblStatusId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lblStatusId.AutoSize = true;
			  this.lblStatusId.Location = new System.Drawing.Point(3, 38);
			  this.lblStatusId.Name = "lblStatusId";
			  this.lblStatusId.Size = new System.Drawing.Size(69, 13);
			  this.lblStatusId.TabIndex = 8;
			  this.lblStatusId.Text = "Состояние:";
			  // 
			  // lluSROId
			  // 
			  this.lluSROId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
			  this.tableLayoutPanel1.SetColumnSpan(this.lluSROId, 3);
			  this.lluSROId.Location = new System.Drawing.Point(419, 5);
			  this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
			  this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
			  this.lluSROId.MaxLenght = 32767;
			  this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
			  this.lluSROId.Multiline = false;
			  this.lluSROId.MustHaveNullableValue = true;
			  this.lluSROId.Name = "lluSROId";
			  this.lluSROId.NullableValueString = "-";
			  this.lluSROId.SelectedValue = null;
			  this.lluSROId.Size = new System.Drawing.Size(249, 20);
			  this.lluSROId.TabIndex = 4;
			  this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
			  // 
			  // lblSROId
			  // 
			  this.lblSROId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lblSROId.AutoSize = true;
			  this.lblSROId.Location = new System.Drawing.Point(329, 8);
			  this.lblSROId.Name = "lblSROId";
			  this.lblSROId.Size = new System.Drawing.Size(84, 13);
			  this.lblSROId.TabIndex = 10;
			  this.lblSROId.Text = "СРО:";
			  // 
			  // ndtpDateFrom
			  // 
			  this.ndtpDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.ndtpDateFrom.BackColor = System.Drawing.Color.White;
			  this.ndtpDateFrom.Checked = false;
			  this.ndtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			  this.ndtpDateFrom.Location = new System.Drawing.Point(419, 35);
			  this.ndtpDateFrom.Name = "ndtpDateFrom";
			  this.ndtpDateFrom.NullableValue = null;
			  this.ndtpDateFrom.ShowCheckBox = true;
			  this.ndtpDateFrom.Size = new System.Drawing.Size(94, 20);
			  this.ndtpDateFrom.TabIndex = 5;
			  this.ndtpDateFrom.ToDateTimePicker = null;
			  this.ndtpDateFrom.Value = new System.DateTime(2010, 5, 7, 10, 54, 10, 46);
			  // 
			  // lblDateFrom
			  // 
			  this.lblDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lblDateFrom.AutoSize = true;
			  this.lblDateFrom.Location = new System.Drawing.Point(329, 38);
			  this.lblDateFrom.Name = "lblDateFrom";
			  this.lblDateFrom.Size = new System.Drawing.Size(84, 13);
			  this.lblDateFrom.TabIndex = 12;
			  this.lblDateFrom.Text = "Дата с:";
			  // 
			  // ndtpDateTo
			  // 
			  this.ndtpDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.ndtpDateTo.BackColor = System.Drawing.Color.White;
			  this.ndtpDateTo.Checked = false;
			  this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			  this.ndtpDateTo.Location = new System.Drawing.Point(549, 35);
			  this.ndtpDateTo.Name = "ndtpDateTo";
			  this.ndtpDateTo.NullableValue = null;
			  this.ndtpDateTo.ShowCheckBox = true;
			  this.ndtpDateTo.Size = new System.Drawing.Size(119, 20);
			  this.ndtpDateTo.TabIndex = 6;
			  this.ndtpDateTo.ToDateTimePicker = null;
			  this.ndtpDateTo.Value = new System.DateTime(2010, 5, 7, 10, 53, 24, 624);
			  // 
			  // lblDateTo
			  // 
			  this.lblDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lblDateTo.AutoSize = true;
			  this.lblDateTo.Location = new System.Drawing.Point(519, 38);
			  this.lblDateTo.Name = "lblDateTo";
			  this.lblDateTo.Size = new System.Drawing.Size(24, 13);
			  this.lblDateTo.TabIndex = 14;
			  this.lblDateTo.Text = "по:";
			  // 
			  // lluRegistratorUserId
			  // 
			  this.lluRegistratorUserId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lluRegistratorUserId.BackColor = System.Drawing.SystemColors.Control;
			  this.tableLayoutPanel1.SetColumnSpan(this.lluRegistratorUserId, 3);
			  this.lluRegistratorUserId.Location = new System.Drawing.Point(419, 65);
			  this.lluRegistratorUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
			  this.lluRegistratorUserId.MaximumSize = new System.Drawing.Size(200000, 20);
			  this.lluRegistratorUserId.MaxLenght = 32767;
			  this.lluRegistratorUserId.MinimumSize = new System.Drawing.Size(20, 20);
			  this.lluRegistratorUserId.Multiline = false;
			  this.lluRegistratorUserId.MustHaveNullableValue = true;
			  this.lluRegistratorUserId.Name = "lluRegistratorUserId";
			  this.lluRegistratorUserId.NullableValueString = "-";
			  this.lluRegistratorUserId.SelectedValue = null;
			  this.lluRegistratorUserId.Size = new System.Drawing.Size(249, 20);
			  this.lluRegistratorUserId.TabIndex = 7;
			  // 
			  // lblRegistratorUserId
			  // 
			  this.lblRegistratorUserId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lblRegistratorUserId.AutoSize = true;
			  this.lblRegistratorUserId.Location = new System.Drawing.Point(329, 68);
			  this.lblRegistratorUserId.Name = "lblRegistratorUserId";
			  this.lblRegistratorUserId.Size = new System.Drawing.Size(84, 13);
			  this.lblRegistratorUserId.TabIndex = 16;
			  this.lblRegistratorUserId.Text = "Регистратор:";
			  // 
			  // vtbSROMemberFormName
			  // 
			  this.vtbSROMemberFormName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.vtbSROMemberFormName.BackColor = System.Drawing.Color.White;
			  this.vtbSROMemberFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			  this.vtbSROMemberFormName.Location = new System.Drawing.Point(749, 35);
			  this.vtbSROMemberFormName.Name = "vtbSROMemberFormName";
			  this.vtbSROMemberFormName.Size = new System.Drawing.Size(246, 20);
			  this.vtbSROMemberFormName.TabIndex = 9;
			  // 
			  // lblSROMemberFormName
			  // 
			  this.lblSROMemberFormName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lblSROMemberFormName.AutoSize = true;
			  this.lblSROMemberFormName.Location = new System.Drawing.Point(674, 38);
			  this.lblSROMemberFormName.Name = "lblSROMemberFormName";
			  this.lblSROMemberFormName.Size = new System.Drawing.Size(69, 13);
			  this.lblSROMemberFormName.TabIndex = 18;
			  this.lblSROMemberFormName.Text = "Компания:";
			  // 
			  // vtbDirectorName
			  // 
			  this.vtbDirectorName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.vtbDirectorName.BackColor = System.Drawing.Color.White;
			  this.vtbDirectorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			  this.vtbDirectorName.Location = new System.Drawing.Point(749, 5);
			  this.vtbDirectorName.Name = "vtbDirectorName";
			  this.vtbDirectorName.Size = new System.Drawing.Size(246, 20);
			  this.vtbDirectorName.TabIndex = 8;
			  // 
			  // lblDirectorName
			  // 
			  this.lblDirectorName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lblDirectorName.AutoSize = true;
			  this.lblDirectorName.Location = new System.Drawing.Point(674, 8);
			  this.lblDirectorName.Name = "lblDirectorName";
			  this.lblDirectorName.Size = new System.Drawing.Size(69, 13);
			  this.lblDirectorName.TabIndex = 20;
			  this.lblDirectorName.Text = "Директор:";
			  // 
			  // panel1
			  // 
			  this.panel1.Controls.Add(this.tableLayoutPanel1);
			  this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			  this.panel1.Location = new System.Drawing.Point(1, 81);
			  this.panel1.Name = "panel1";
			  this.panel1.Size = new System.Drawing.Size(998, 120);
			  this.panel1.TabIndex = 21;
			  // 
			  // tableLayoutPanel1
			  // 
			  this.tableLayoutPanel1.ColumnCount = 8;
			  this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			  this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			  this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			  this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			  this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			  this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			  this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			  this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			  this.tableLayoutPanel1.Controls.Add(this.label4, 2, 3);
			  this.tableLayoutPanel1.Controls.Add(this.lluServiceCategories, 3, 3);
			  this.tableLayoutPanel1.Controls.Add(this.lluServiceCategoryPeriod, 1, 3);
			  this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
			  this.tableLayoutPanel1.Controls.Add(this.lblEntryApplicationNumber, 0, 0);
			  this.tableLayoutPanel1.Controls.Add(this.vtbArchieveFileNumber, 7, 2);
			  this.tableLayoutPanel1.Controls.Add(this.label2, 6, 2);
			  this.tableLayoutPanel1.Controls.Add(this.vtbSROMemberFormName, 7, 1);
			  this.tableLayoutPanel1.Controls.Add(this.vtbDirectorName, 7, 0);
			  this.tableLayoutPanel1.Controls.Add(this.lblStatusId, 0, 1);
			  this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
			  this.tableLayoutPanel1.Controls.Add(this.lblDirectorName, 6, 0);
			  this.tableLayoutPanel1.Controls.Add(this.lblSROMemberFormName, 6, 1);
			  this.tableLayoutPanel1.Controls.Add(this.nvcbTypeId, 1, 2);
			  this.tableLayoutPanel1.Controls.Add(this.lblSROId, 2, 0);
			  this.tableLayoutPanel1.Controls.Add(this.lblDateFrom, 2, 1);
			  this.tableLayoutPanel1.Controls.Add(this.lblRegistratorUserId, 2, 2);
			  this.tableLayoutPanel1.Controls.Add(this.vtbEntryApplicationNumber, 1, 0);
			  this.tableLayoutPanel1.Controls.Add(this.lblDateTo, 4, 1);
			  this.tableLayoutPanel1.Controls.Add(this.ncbStatusId, 1, 1);
			  this.tableLayoutPanel1.Controls.Add(this.ndtpDateFrom, 3, 1);
			  this.tableLayoutPanel1.Controls.Add(this.ndtpDateTo, 5, 1);
			  this.tableLayoutPanel1.Controls.Add(this.lluSROId, 3, 0);
			  this.tableLayoutPanel1.Controls.Add(this.lluRegistratorUserId, 3, 2);
			  this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			  this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			  this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			  this.tableLayoutPanel1.RowCount = 4;
			  this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			  this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			  this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			  this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			  this.tableLayoutPanel1.Size = new System.Drawing.Size(998, 120);
			  this.tableLayoutPanel1.TabIndex = 24;
			  // 
			  // label4
			  // 
			  this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.label4.AutoSize = true;
			  this.label4.Location = new System.Drawing.Point(329, 98);
			  this.label4.Name = "label4";
			  this.label4.Size = new System.Drawing.Size(84, 13);
			  this.label4.TabIndex = 50;
			  this.label4.Text = "Виды работ:";
			  // 
			  // lluServiceCategories
			  // 
			  this.lluServiceCategories.BackColor = System.Drawing.SystemColors.Control;
			  this.tableLayoutPanel1.SetColumnSpan(this.lluServiceCategories, 3);
			  this.lluServiceCategories.Dock = System.Windows.Forms.DockStyle.Fill;
			  this.lluServiceCategories.IsMultiSelect = true;
			  this.lluServiceCategories.Location = new System.Drawing.Point(419, 93);
			  this.lluServiceCategories.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategory;
			  this.lluServiceCategories.MaximumSize = new System.Drawing.Size(200000, 20);
			  this.lluServiceCategories.MaxLenght = 32767;
			  this.lluServiceCategories.MinimumSize = new System.Drawing.Size(20, 20);
			  this.lluServiceCategories.Multiline = false;
			  this.lluServiceCategories.MustHaveNullableValue = true;
			  this.lluServiceCategories.Name = "lluServiceCategories";
			  this.lluServiceCategories.NullableValueString = "-";
			  this.lluServiceCategories.SelectedValue = null;
			  this.lluServiceCategories.Size = new System.Drawing.Size(249, 20);
			  this.lluServiceCategories.TabIndex = 49;
			  this.lluServiceCategories.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluServiceCategories_BeforeLookUpFilter);
			  // 
			  // lluServiceCategoryPeriod
			  // 
			  this.lluServiceCategoryPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.lluServiceCategoryPeriod.BackColor = System.Drawing.SystemColors.Control;
			  this.lluServiceCategoryPeriod.Location = new System.Drawing.Point(78, 95);
			  this.lluServiceCategoryPeriod.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategoryPeriod;
			  this.lluServiceCategoryPeriod.MaximumSize = new System.Drawing.Size(200000, 20);
			  this.lluServiceCategoryPeriod.MaxLenght = 32767;
			  this.lluServiceCategoryPeriod.MinimumSize = new System.Drawing.Size(20, 20);
			  this.lluServiceCategoryPeriod.Multiline = false;
			  this.lluServiceCategoryPeriod.MustHaveNullableValue = true;
			  this.lluServiceCategoryPeriod.Name = "lluServiceCategoryPeriod";
			  this.lluServiceCategoryPeriod.NullableValueString = "-";
			  this.lluServiceCategoryPeriod.SelectedValue = null;
			  this.lluServiceCategoryPeriod.Size = new System.Drawing.Size(245, 20);
			  this.lluServiceCategoryPeriod.TabIndex = 48;
			  this.lluServiceCategoryPeriod.SelectedValueChanged += new System.EventHandler(this.lluServiceCategoryPeriod_SelectedValueChanged);
			  // 
			  // label3
			  // 
			  this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.label3.AutoSize = true;
			  this.label3.Location = new System.Drawing.Point(3, 98);
			  this.label3.Name = "label3";
			  this.label3.Size = new System.Drawing.Size(69, 13);
			  this.label3.TabIndex = 24;
			  this.label3.Text = "Приказ:";
			  // 
			  // vtbArchieveFileNumber
			  // 
			  this.vtbArchieveFileNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.vtbArchieveFileNumber.BackColor = System.Drawing.Color.White;
			  this.vtbArchieveFileNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			  this.vtbArchieveFileNumber.Location = new System.Drawing.Point(749, 65);
			  this.vtbArchieveFileNumber.Name = "vtbArchieveFileNumber";
			  this.vtbArchieveFileNumber.Size = new System.Drawing.Size(246, 20);
			  this.vtbArchieveFileNumber.TabIndex = 22;
			  // 
			  // label2
			  // 
			  this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.label2.AutoSize = true;
			  this.label2.Location = new System.Drawing.Point(674, 62);
			  this.label2.Name = "label2";
			  this.label2.Size = new System.Drawing.Size(69, 26);
			  this.label2.TabIndex = 23;
			  this.label2.Text = "Номер дела:";
			  // 
			  // label1
			  // 
			  this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.label1.AutoSize = true;
			  this.label1.Location = new System.Drawing.Point(3, 68);
			  this.label1.Name = "label1";
			  this.label1.Size = new System.Drawing.Size(69, 13);
			  this.label1.TabIndex = 21;
			  this.label1.Text = "Тип заявки:";
			  // 
			  // nvcbTypeId
			  // 
			  this.nvcbTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			  this.nvcbTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			  this.nvcbTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			  this.nvcbTypeId.Location = new System.Drawing.Point(78, 64);
			  this.nvcbTypeId.Name = "nvcbTypeId";
			  this.nvcbTypeId.Size = new System.Drawing.Size(245, 21);
			  this.nvcbTypeId.TabIndex = 3;
			  // 
			  // colArchieveFileNumber
			  // 
			  this.colArchieveFileNumber.DataPropertyName = "ArchieveFileNumber";
			  this.colArchieveFileNumber.HeaderText = "Номер дела";
			  this.colArchieveFileNumber.Name = "colArchieveFileNumber";
			  this.colArchieveFileNumber.ReadOnly = true;
			  // 
			  // colEntryApplicationSROId
			  // 
			  this.colEntryApplicationSROId.DataPropertyName = "SROId";
			  this.colEntryApplicationSROId.GetOnlyMode = false;
			  this.colEntryApplicationSROId.HeaderText = "СРО";
			  this.colEntryApplicationSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
			  this.colEntryApplicationSROId.MustHaveNullableValue = true;
			  this.colEntryApplicationSROId.Name = "colEntryApplicationSROId";
			  this.colEntryApplicationSROId.NullableValueString = "-";
			  this.colEntryApplicationSROId.ReadOnly = true;
			  this.colEntryApplicationSROId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  // 
			  // colEntryApplicationNumber
			  // 
			  this.colEntryApplicationNumber.DataPropertyName = "Number";
			  this.colEntryApplicationNumber.HeaderText = "Номер заявки";
			  this.colEntryApplicationNumber.MaxInputLength = 10;
			  this.colEntryApplicationNumber.Name = "colEntryApplicationNumber";
			  this.colEntryApplicationNumber.ReadOnly = true;
			  // 
			  // colEntryApplicationTypeId
			  // 
			  this.colEntryApplicationTypeId.DataPropertyName = "TypeId";
			  this.colEntryApplicationTypeId.HeaderText = "Тип заявки";
			  this.colEntryApplicationTypeId.Name = "colEntryApplicationTypeId";
			  this.colEntryApplicationTypeId.ReadOnly = true;
			  this.colEntryApplicationTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  // 
			  // colEntryApplicationStatusId
			  // 
			  this.colEntryApplicationStatusId.DataPropertyName = "StatusId";
			  this.colEntryApplicationStatusId.HeaderText = "Состояние заявки";
			  this.colEntryApplicationStatusId.Name = "colEntryApplicationStatusId";
			  this.colEntryApplicationStatusId.ReadOnly = true;
			  this.colEntryApplicationStatusId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  // 
			  // colEntryApplicationSROMemberId
			  // 
			  this.colEntryApplicationSROMemberId.DataPropertyName = "SROMemberId";
			  this.colEntryApplicationSROMemberId.GetOnlyMode = false;
			  this.colEntryApplicationSROMemberId.HeaderText = "Компания";
			  this.colEntryApplicationSROMemberId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
			  this.colEntryApplicationSROMemberId.Name = "colEntryApplicationSROMemberId";
			  this.colEntryApplicationSROMemberId.ReadOnly = true;
			  this.colEntryApplicationSROMemberId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  // 
			  // colEntryApplicationRegistrationDate
			  // 
			  this.colEntryApplicationRegistrationDate.DataPropertyName = "RegistrationDate";
			  this.colEntryApplicationRegistrationDate.HeaderText = "Дата регистрации";
			  this.colEntryApplicationRegistrationDate.Name = "colEntryApplicationRegistrationDate";
			  this.colEntryApplicationRegistrationDate.ReadOnly = true;
			  this.colEntryApplicationRegistrationDate.ShowCheckBox = false;
			  this.colEntryApplicationRegistrationDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  this.colEntryApplicationRegistrationDate.UseDetailedTime = false;
			  this.colEntryApplicationRegistrationDate.UseTime = false;
			  // 
			  // colEntryApplicationEntryApplicationDate
			  // 
			  this.colEntryApplicationEntryApplicationDate.DataPropertyName = "EntryApplicationDate";
			  this.colEntryApplicationEntryApplicationDate.HeaderText = "Дата создания заявки";
			  this.colEntryApplicationEntryApplicationDate.Name = "colEntryApplicationEntryApplicationDate";
			  this.colEntryApplicationEntryApplicationDate.ReadOnly = true;
			  this.colEntryApplicationEntryApplicationDate.ShowCheckBox = false;
			  this.colEntryApplicationEntryApplicationDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  this.colEntryApplicationEntryApplicationDate.UseDetailedTime = false;
			  this.colEntryApplicationEntryApplicationDate.UseTime = false;
			  // 
			  // colEntryApplicationReceiveUserId
			  // 
			  this.colEntryApplicationReceiveUserId.DataPropertyName = "ReceiveUserId";
			  this.colEntryApplicationReceiveUserId.GetOnlyMode = false;
			  this.colEntryApplicationReceiveUserId.HeaderText = "Регистратор";
			  this.colEntryApplicationReceiveUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
			  this.colEntryApplicationReceiveUserId.MustHaveNullableValue = true;
			  this.colEntryApplicationReceiveUserId.Name = "colEntryApplicationReceiveUserId";
			  this.colEntryApplicationReceiveUserId.NullableValueString = "-";
			  this.colEntryApplicationReceiveUserId.ReadOnly = true;
			  this.colEntryApplicationReceiveUserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  // 
			  // colEntryApplicationProcessUserId
			  // 
			  this.colEntryApplicationProcessUserId.DataPropertyName = "ProcessUserId";
			  this.colEntryApplicationProcessUserId.GetOnlyMode = false;
			  this.colEntryApplicationProcessUserId.HeaderText = "Обработавший заявку";
			  this.colEntryApplicationProcessUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
			  this.colEntryApplicationProcessUserId.MustHaveNullableValue = true;
			  this.colEntryApplicationProcessUserId.Name = "colEntryApplicationProcessUserId";
			  this.colEntryApplicationProcessUserId.NullableValueString = "-";
			  this.colEntryApplicationProcessUserId.ReadOnly = true;
			  this.colEntryApplicationProcessUserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  // 
			  // colEntryApplicationProcessDate
			  // 
			  this.colEntryApplicationProcessDate.DataPropertyName = "ProcessDate";
			  this.colEntryApplicationProcessDate.HeaderText = "Дата обработки";
			  this.colEntryApplicationProcessDate.Name = "colEntryApplicationProcessDate";
			  this.colEntryApplicationProcessDate.ReadOnly = true;
			  this.colEntryApplicationProcessDate.ShowCheckBox = false;
			  this.colEntryApplicationProcessDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			  this.colEntryApplicationProcessDate.UseDetailedTime = false;
			  this.colEntryApplicationProcessDate.UseTime = false;
			  // 
			  // colDirectorFIO
			  // 
			  this.colDirectorFIO.DataPropertyName = "DirectorFIO";
			  this.colDirectorFIO.HeaderText = "Руководитель";
			  this.colDirectorFIO.Name = "colDirectorFIO";
			  this.colDirectorFIO.ReadOnly = true;
			  // 
			  // colEntryApplicationApplicantFIO
			  // 
			  this.colEntryApplicationApplicantFIO.DataPropertyName = "ApplicantFIO";
			  this.colEntryApplicationApplicantFIO.HeaderText = "Заявитель";
			  this.colEntryApplicationApplicantFIO.MaxInputLength = 500;
			  this.colEntryApplicationApplicantFIO.Name = "colEntryApplicationApplicantFIO";
			  this.colEntryApplicationApplicantFIO.ReadOnly = true;
			  // 
			  // colEntryApplicationApplicantPosition
			  // 
			  this.colEntryApplicationApplicantPosition.DataPropertyName = "ApplicantPosition";
			  this.colEntryApplicationApplicantPosition.HeaderText = "Должность заявителя";
			  this.colEntryApplicationApplicantPosition.MaxInputLength = 500;
			  this.colEntryApplicationApplicantPosition.Name = "colEntryApplicationApplicantPosition";
			  this.colEntryApplicationApplicantPosition.ReadOnly = true;
			  // 
			  // colEntryApplicationApplicantReason
			  // 
			  this.colEntryApplicationApplicantReason.DataPropertyName = "ApplicantReason";
			  this.colEntryApplicationApplicantReason.HeaderText = "Основание";
			  this.colEntryApplicationApplicantReason.MaxInputLength = 500;
			  this.colEntryApplicationApplicantReason.Name = "colEntryApplicationApplicantReason";
			  this.colEntryApplicationApplicantReason.ReadOnly = true;
			  // 
			  // colEntryApplicationDescription
			  // 
			  this.colEntryApplicationDescription.DataPropertyName = "Description";
			  this.colEntryApplicationDescription.HeaderText = "Примечание";
			  this.colEntryApplicationDescription.MaxInputLength = 4000;
			  this.colEntryApplicationDescription.Name = "colEntryApplicationDescription";
			  this.colEntryApplicationDescription.ReadOnly = true;
			  // 
			  // colEmpty
			  // 
			  this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			  this.colEmpty.HeaderText = "";
			  this.colEmpty.Name = "colEmpty";
			  this.colEmpty.ReadOnly = true;
			  // 
			  // FRMEntryApplicationList
			  // 
			  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			  this.ClientSize = new System.Drawing.Size(1000, 600);
			  this.Controls.Add(this.panel1);
			  this.MaximumSize = new System.Drawing.Size(1680, 1020);
			  this.Name = "FRMEntryApplicationList";
			  this.Text = "Журнал заявок";
			  this.Controls.SetChildIndex(this.pnlTop, 0);
			  this.Controls.SetChildIndex(this.panel1, 0);
			  this.Controls.SetChildIndex(this.dgvItems, 0);
			  ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
			  ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
			  ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
			  this.pnlTop.ResumeLayout(false);
			  this.pnlTop.PerformLayout();
			  this.panel1.ResumeLayout(false);
			  this.tableLayoutPanel1.ResumeLayout(false);
			  this.tableLayoutPanel1.PerformLayout();
			  this.ResumeLayout(false);
			  this.PerformLayout();

		}
        #endregion

        #endregion

        #region private DataAccess DataAccess - Data access of documents
        /// <summary>
        /// Resolved through GetDataAccess on every access instead of being cached in a field.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }
        #endregion

        #region Filter Properties
        // used to collect params from ui

		 /// <summary>
		 /// Фильтр по видам работ - список ИД
		 /// </summary>
		 private List<int> FilterServiceCategoryIdList
		 {
			 get
			 {
				 // A null SelectedItems becomes an empty list, so CategoryId is sent as an empty
				 // list rather than null. OfType skips any selected object that is not a
				 // BaseLookUpItem.
				 List<BaseLookUpItem> selectedItems = lluServiceCategories.SelectedItems == null
					 ? new List<BaseLookUpItem>()
					 : lluServiceCategories.SelectedItems.OfType<BaseLookUpItem>().ToList();
				 // For example, selecting items with Id 3 and Id 7 yields [3, 7].
				 return selectedItems.Select(p => p.Id).ToList();
			 }
		 }

		 /// <summary>
		 /// Фильтр по периоду выполнения услуг
		 /// </summary>
		 private int? FilterServiceCategoryPeriodId
		 {
			 get
			 {
				 // A null SelectedValue stays null and a boxed int unboxes. Any other type throws
				 // InvalidCastException, which RefreshView's catch absorbs.
				 return (int?)lluServiceCategoryPeriod.SelectedValue;
			 }
		 }

		 /// <summary>
		 /// Фильтр по номеру заявки
		 /// </summary>
		 private string FilterEntryApplicationNumber
		 {
			 get
			 {
				 // Passed as typed, without trimming.
				 return vtbEntryApplicationNumber.Text;
			 }
		 }

		 /// <summary>
		 /// Фильтр по состоянию заявки
		 /// </summary>
		 private int? FilterStatusId
		 {
			 get
			 {
				 return ncbStatusId.NullableSelectedValue;
			 }
		 }

		 /// <summary>
		 /// Фильтр по СРО
		 /// </summary>
		 private int? FilterSROId
		 {
			 get
			 {
				 return (int?)lluSROId.SelectedValue;
			 }
		 }

		 /// <summary>
		 /// Фильтр по дате регистрации "с" (начало дня)
		 /// </summary>
		 private DateTime? FilterDateFrom
		 {
			 get
			 {
				 // The time part is dropped, so a pick of 07.05 at 10:54 becomes 07.05 00:00:00
				 // and the whole first day is included.
				 return ndtpDateFrom.NullableValue == null ? (DateTime?)null : ndtpDateFrom.NullableValue.Value.Date;
			 }
		 }

		 /// <summary>
		 /// Фильтр по дате регистрации "по" (конец дня)
		 /// </summary>
		 private DateTime? FilterDateTo
		 {
			 get
			 {
				 // Extends the bound to the last second of the chosen day. For example, 07.05
				 // becomes 07.05 00:00:00, plus one day gives 08.05 00:00:00, minus one second
				 // gives 07.05 23:59:59.
				 return ndtpDateTo.NullableValue == null ? (DateTime?)null : ndtpDateTo.NullableValue.Value.Date.AddDays(1.0).AddSeconds(-1.0);
			 }
		 }

		 /// <summary>
		 /// Фильтр по регистратору
		 /// </summary>
		 private int? FilterRegistratorUserId
		 {
			 get
			 {
				 return (int?)lluRegistratorUserId.SelectedValue;
			 }
		 }

		 /// <summary>
		 /// Фильтр по компании
		 /// </summary>
		 private string FilterSROMemberFormName
		 {
			 get
			 {
				 return vtbSROMemberFormName.Text;
			 }
		 }
		 
		 /// <summary>
		 /// Фильтр по ФИО руководителя
		 /// </summary>
		 private string FilterDirectorName
		 {
			 get
			 {
				 return vtbDirectorName.Text;
			 }
		 }
		 
		 /// <summary>
		 /// Фильтр по типу заявки
		 /// </summary>
		 private int? FilterEntryApplicationTypeId
		 {
			 get
			 {
				 return nvcbTypeId.NullableSelectedValue;
			 }
		 }
		 
		 /// <summary>
		 /// Фильтр по номеру дела
		 /// </summary>
		 private string FilterArchieveFileNumber
		 {
			 get
			 {
				 return vtbArchieveFileNumber.Text;
			 }
		 }
        #endregion

        #region public FRMEntryApplicationList() - Default constructor
        /// <summary>
        /// Only builds the controls. The combo lists and the grid binding are set later in
        /// LoadData.
        /// </summary>
        public FRMEntryApplicationList()
        {
            InitializeComponent();
        }
        #endregion

        #region public override FormParameterList GetEditParametrList()
        public override FormParameterList GetEditParametrList()
        {
            // A missing current row throws, so callers must only request edit parameters while a
            // row is selected.
            T_EntryApplication currentEntryApplication = GetCurrentItem<T_EntryApplication>();

            if (currentEntryApplication == null)
                throw new NullReferenceException();

            // "Id" carries the member id, not the application id, so the opened form is keyed by
            // the member and the application is passed separately as EntryApplicationId.
            return new FormParameterList(new[]{
                new Parameter
                {
                    Name="Id",
                    Value = currentEntryApplication.SROMemberId
                },
                new Parameter
                {
                    Name="EntryApplicationId",
                    Value = currentEntryApplication.Id
                }
            });
        }
        #endregion

        #region public override void RefreshView()
        public override void RefreshView()
        {
            // A hidden form does not query the server.
            if (!Visible)
                return;
                        
            // If reading a filter or loading fails, the exception is swallowed before
            // ReloadDataSource runs, so the grid keeps its previous rows.
            try
            {
				 // The names are the keys the filter load expects. The company text goes as
				 // ShortName, the director text as DirectorSurname, and the registrator as
				 // ReceiveUserId, while the dates form an inclusive whole-day range.
				 FormParameterList parameters = new FormParameterList(new[]{
					 new Parameter("ShortName", this.FilterSROMemberFormName),
					 new Parameter("Number", this.FilterEntryApplicationNumber),
					 new Parameter("StatusId", this.FilterStatusId),
					 new Parameter("SROId", this.FilterSROId),
					 new Parameter("RegistrationDateFrom", this.FilterDateFrom),
					 new Parameter("RegistrationDateTo", this.FilterDateTo),
					 new Parameter("ReceiveUserId", this.FilterRegistratorUserId),
					 new Parameter("DirectorSurname", this.FilterDirectorName),
					 new Parameter("TypeId", this.FilterEntryApplicationTypeId),
					 new Parameter("ArchieveFileNumber", this.FilterArchieveFileNumber),
					 new Parameter("PeriodId", this.FilterServiceCategoryPeriodId),
					 new Parameter("CategoryId", this.FilterServiceCategoryIdList)});

                ReloadDataSource(DataAccess.LoadEntryApplicationByFilter(parameters));
            }
            catch (Exception)
            {
            }
        }
        #endregion

		 #region public override void LoadData()
		 /// <summary>
		 /// Загрузка данных
		 /// </summary>
		 public override void LoadData()
		 {
			 #region Fill cbTypeId

			 // The type dictionary is fetched twice: once here for the filter combo, with "Все" as
			 // the empty caption, and again for the grid column, with "-".
			 nvcbTypeId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetEntryApplicationTypes(),
				                                                           "Все");
			 nvcbTypeId.DisplayMember = "Value";
			 nvcbTypeId.ValueMember = "NullableId";

			 #endregion

			 #region Fill cbStatusId

			 ncbStatusId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetEntryApplicationStatus(),
				                                                          "Все");
			 ncbStatusId.DisplayMember = "Value";
			 ncbStatusId.ValueMember = "NullableId";

			 #endregion

			 #region Fill colTypeId

			 // The grid combo column needs its own list so that each row's TypeId shows as its
			 // caption.
			 colEntryApplicationTypeId.DataSource = DictionaryPropertyHelper.AddNullable(
				 DataAccess.GetEntryApplicationTypes(), "-");
			 colEntryApplicationTypeId.DisplayMember = "Value";
			 colEntryApplicationTypeId.ValueMember = "NullableId";
			 #endregion

			 #region Fill colStatusId

			 colEntryApplicationStatusId.DataSource = DictionaryPropertyHelper.AddNullable(
				 DataAccess.GetEntryApplicationStatus(), "-");
			 colEntryApplicationStatusId.DisplayMember = "Value";
			 colEntryApplicationStatusId.ValueMember = "NullableId";

			 #endregion

			 // The grid is bound last, after both combo columns have their lists.
			 InitDataSource<T_EntryApplication>();
		 }
		 #endregion
        
        #region public override void ApplyPermissions(string keyValue)
        public override void ApplyPermissions(string keyValue)
        {
            base.ApplyPermissions(keyValue);

            // Same permission check as DeletedAllow, applied to the toolbar's Delete button. Only
            // FullAccess enables it.
            dataToolbar.DeleteEnabled = ((IProvider)ProvidePresenter()).ProvideSingleService<TelreDor.Common.UserContextService>().GetBusinessPermission("Право на удаление заявок") == PermissionValue.FullAccess;

            dataToolbar.EndInit();        
        }
        #endregion


        #region public override bool Save()
        public override bool Save()
        {
            try
            {
                // Save only sends deletions. Every grid column is read-only, and adding and
                // copying are refused, so deleted rows are the only change this journal collects.
                // Any exception makes Save return false.
                DataAccess.DeleteEntryApplications(GetDeletedList<T_EntryApplication>().Select(p => p.Id).ToList());
				return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// No validation rules for this journal.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            
        }

        #region public override bool Saveable(string dataSourceName)
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }
        #endregion

        #region public override bool SimpleJournal(string dataSourceName)
        /// <summary>
        /// Returning false here and true from EditAllow lets the base form open a row for editing,
        /// using GetEditParametrList.
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }
        #endregion

        #region public override bool AddingNewAllow(string dataSourceName)
        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }
        #endregion

        #region public override bool EditAllow(string dataSourceName)
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }
        #endregion

        #region public override bool CopyAllow(string dataSourceName)
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }
        #endregion

        #region public override bool DeletedAllow(string dataSourceName)
        public override bool DeletedAllow(string dataSourceName)
        {
            // Queries the user context service on every call rather than caching the result.
            return ((IProvider)ProvidePresenter()).ProvideSingleService<TelreDor.Common.UserContextService>().GetBusinessPermission("Право на удаление заявок") == PermissionValue.FullAccess;
        }
        #endregion

        #region Грязные или частично грязные хаки

        private void lluServiceCategories_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Adds parameters only when the event supplies a list. Both values may be null when
            // their lookups are empty.
            if (e.FormParametrList != null)
                e.FormParametrList.AddRange(new[]{
                    new Parameter
                    {
                        Name = "CompanyId",
                        Value = FilterSROId
                    },
                    new Parameter
                    {
                        Name = "PeriodId",
                        Value = FilterServiceCategoryPeriodId
                    }
                });
        }

        private void lluServiceCategoryPeriod_SelectedValueChanged(object sender, EventArgs e)
        {
            // The filter is always cleared, but the selection is reset only when a period is
            // chosen, so clearing the period to empty keeps the current categories.
            lluServiceCategories.ClearFilter();
            if (lluServiceCategoryPeriod.SelectedItem != null)
                lluServiceCategories.SelectItem(null);
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            lluServiceCategories.ClearFilter();
            // This checks the category lookup's own selection, not the SRO, so any selected
            // categories are dropped whenever the SRO changes.
            if (lluServiceCategories.SelectedItems != null)
                lluServiceCategories.SelectItem(null);
        }
        #endregion
    }
}
