using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using WordOrientation = TelreDor.UI.Helpers.WordHelper.Orientation;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
	public partial class ParentMemberView : ParentBindingView, IMemberView
	{
		private void InitializeComponentPart5()
		{
			var resources = new ComponentResourceManager(typeof(ParentMemberView));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();

			// 
			// lluMemberCategory
			// 
			this.lluMemberCategory.Multiline = false;
			this.lluMemberCategory.MustHaveNullableValue = true;
			this.lluMemberCategory.Name = "lluMemberCategory";
			this.lluMemberCategory.SelectedValue = null;
			this.lluMemberCategory.Size = new System.Drawing.Size(284, 20);
			this.lluMemberCategory.TabIndex = 50;
			this.lluMemberCategory.SelectedValueChanged += new System.EventHandler(this.lluMemberCategory_SelectedValueChanged);
			this.lluMemberCategory.BeforeLookUpFilter += new DictionaryEventHandler(this.lluMemberCategory_BeforeLookUpFilter);
			// 
			// lblMemberCategory
			// 
			this.lblMemberCategory.AutoSize = true;
			this.lblMemberCategory.Location = new System.Drawing.Point(184, 24);
			this.lblMemberCategory.Name = "lblMemberCategory";
			this.lblMemberCategory.Size = new System.Drawing.Size(130, 13);
			this.lblMemberCategory.TabIndex = 49;
			this.lblMemberCategory.Text = "Категория сотрудников:";
			// 
			// lluWorkerServiceId
			// 
			this.lluWorkerServiceId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lluWorkerServiceId.BackColor = SystemColors.Control;
			this.lluWorkerServiceId.IsClearable = false;
			this.lluWorkerServiceId.Location = new Point(664, 45);
			this.lluWorkerServiceId.LookUpType = LookUpEnum.Service;
			this.lluWorkerServiceId.MaximumSize = new Size(0x30d40, 0x00000014);
			this.lluWorkerServiceId.MaxLenght = 0x00007fff;
			this.lluWorkerServiceId.MinimumSize = new Size(20, 20);
			this.lluWorkerServiceId.Multiline = false;
			this.lluWorkerServiceId.MustHaveNullableValue = true;
			this.lluWorkerServiceId.Name = "lluWorkerServiceId";
			this.lluWorkerServiceId.SelectedValue = null;
			this.lluWorkerServiceId.Size = new System.Drawing.Size(381, 20);
			this.lluWorkerServiceId.TabIndex = 48;
			this.lluWorkerServiceId.BeforeLookUpFilter += new DictionaryEventHandler(this.lluWorkerServiceId_BeforeLookUpFilter);
			// 
			// lluWorkerCategoryId
			// 
			this.lluWorkerCategoryId.BackColor = SystemColors.Control;
			this.lluWorkerCategoryId.IsClearable = false;
			this.lluWorkerCategoryId.Location = new Point(0x140, 0x2d);
			this.lluWorkerCategoryId.LookUpType = LookUpEnum.MemberCategory;
			this.lluWorkerCategoryId.MaximumSize = new Size(0x30d40, 0x00000014);
			this.lluWorkerCategoryId.MaxLenght = 0x00007fff;
			this.lluWorkerCategoryId.MinimumSize = new Size(20, 20);
			this.lluWorkerCategoryId.Multiline = false;
			this.lluWorkerCategoryId.MustHaveNullableValue = true;
			this.lluWorkerCategoryId.Name = "lluWorkerCategoryId";
			this.lluWorkerCategoryId.SelectedValue = null;
			this.lluWorkerCategoryId.Size = new System.Drawing.Size(284, 20);
			this.lluWorkerCategoryId.TabIndex = 47;
			this.lluWorkerCategoryId.BeforeLookUpFilter += new DictionaryEventHandler(this.lluWorkerCategoryId_BeforeLookUpFilter);
			// 
			// chkOS
			// 
			this.chkOS.AutoSize = true;
			this.chkOS.CheckAlign = ContentAlignment.TopLeft;
			this.chkOS.Checked = true;
			this.chkOS.CheckState = CheckState.Checked;
			this.chkOS.FlatStyle = FlatStyle.Flat;
			this.chkOS.Location = new Point(0x265, 20);
			this.chkOS.Name = "chkOS";
			this.chkOS.Size = new System.Drawing.Size(192, 17);
			this.chkOS.TabIndex = 46;
			this.chkOS.Text = "Организация строительства (ОС)";
			this.chkOS.UseVisualStyleBackColor = true;
			this.chkOS.CheckedChanged += new System.EventHandler(this.chkOS_CheckedChanged);
			// 
			// chkOSR
			// 
			this.chkOSR.AutoSize = true;
			this.chkOSR.CheckAlign = ContentAlignment.TopLeft;
			this.chkOSR.Checked = true;
			this.chkOSR.CheckState = CheckState.Checked;
			this.chkOSR.FlatStyle = FlatStyle.Flat;
			this.chkOSR.Location = new Point(0x265, 1);
			this.chkOSR.Name = "chkOSR";
			this.chkOSR.Size = new System.Drawing.Size(195, 17);
			this.chkOSR.TabIndex = 45;
			this.chkOSR.Text = "Общестроительные работы (ОСР)";
			this.chkOSR.UseVisualStyleBackColor = true;
			this.chkOSR.CheckedChanged += new System.EventHandler(this.chkOSR_CheckedChanged);
			// 
			// lluSROStaff
			// 
			this.lluSROStaff.BackColor = SystemColors.Control;
			this.lluSROStaff.IsClearable = false;
			this.lluSROStaff.Location = new Point(0x140, 0);
			this.lluSROStaff.LookUpType = LookUpEnum.Company;
			this.lluSROStaff.MaximumSize = new Size(0x30d40, 0x00000014);
			this.lluSROStaff.MaxLenght = 0x00007fff;
			this.lluSROStaff.MinimumSize = new Size(20, 20);
			this.lluSROStaff.Multiline = false;
			this.lluSROStaff.Name = "lluSROStaff";
			this.lluSROStaff.SelectedValue = null;
			this.lluSROStaff.Size = new System.Drawing.Size(284, 20);
			this.lluSROStaff.TabIndex = 3;
			this.lluSROStaff.SelectedValueChanged += new System.EventHandler(this.lluSROStaff_SelectedValueChanged);
			// 
			// lblSROStaff
			// 
			this.lblSROStaff.AutoSize = true;
			this.lblSROStaff.Location = new Point(0xb8, 3);
			this.lblSROStaff.Name = "lblSROStaff";
			this.lblSROStaff.Size = new System.Drawing.Size(0x20, 13);
			this.lblSROStaff.TabIndex = 2;
			this.lblSROStaff.Text = "СРО:";
			// 
			// staffToolbar
			// 
			this.staffToolbar.AddEnabled = true;
			this.staffToolbar.AddVisible = true;
			this.staffToolbar.AutoSize = true;
			this.staffToolbar.CopyEnabled = true;
			this.staffToolbar.CopyVisible = false;
			this.staffToolbar.DeleteEnabled = true;
			this.staffToolbar.DeleteVisible = true;
			this.staffToolbar.DocumentBindingAutoVisibility = false;
			this.staffToolbar.DocumentBindingEnabled = false;
			this.staffToolbar.DocumentBindingVisible = false;
			this.staffToolbar.EditEnabled = true;
			this.staffToolbar.EditVisible = true;
			this.staffToolbar.EnterOnBasisVisible = false;
			this.staffToolbar.Location = new Point(48, 0);
			this.staffToolbar.MaximumSize = new Size(0, 0x2a);
			this.staffToolbar.MinimumSize = new Size(0, 0x2a);
			this.staffToolbar.Name = "staffToolbar";
			this.staffToolbar.RefreshVisible = false;
			this.staffToolbar.SaveEnabled = true;
			this.staffToolbar.SaveVisible = false;
			this.staffToolbar.Size = new System.Drawing.Size(0xa8, 0x2a);
			this.staffToolbar.TabIndex = 1;
			this.staffToolbar.UndeleteVisible = false;
			// 
			// ctbStaff
			// 
			this.ctbStaff.AutoSize = true;
			this.ctbStaff.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ctbStaff.Dock = DockStyle.Left;
			this.ctbStaff.ExitEnabled = false;
			this.ctbStaff.ExitVisible = false;
			this.ctbStaff.ExportedToExcelDataGrid = this.dgvStaff;
			this.ctbStaff.ExportToExcelEnabled = true;
			this.ctbStaff.ExportToWordEnabled = true;
			this.ctbStaff.Location = new Point(0, 0);
			this.ctbStaff.MaximumSize = new Size(0, 0x2a);
			this.ctbStaff.MinimumSize = new Size(0, 0x2a);
			this.ctbStaff.Name = "ctbStaff";
			this.ctbStaff.PrintVisible = false;
			this.ctbStaff.Size = new System.Drawing.Size(0x2a, 0x2a);
			this.ctbStaff.TabIndex = 0;
			this.ctbStaff.WordPageOrientation = WordOrientation.OrientPortrait;
			// 
			// tpWorkersCalc
			// 
			this.tpWorkersCalc.Controls.Add(this.scWorkerCalcMain);
			this.tpWorkersCalc.Controls.Add(this.panel37);
			this.tpWorkersCalc.Location = new Point(4, 0x17);
			this.tpWorkersCalc.Name = "tpWorkersCalc";
			this.tpWorkersCalc.Size = new System.Drawing.Size(0x434, 0x218);
			this.tpWorkersCalc.TabIndex = 1;
			this.tpWorkersCalc.Text = "Расчёт численности персонала";
			// 
			// scWorkerCalcMain
			// 
			this.scWorkerCalcMain.Dock = DockStyle.Fill;
			this.scWorkerCalcMain.Location = new Point(0, 0x2e);
			this.scWorkerCalcMain.Name = "scWorkerCalcMain";
			this.scWorkerCalcMain.Orientation = Orientation.Horizontal;
			// 
			// scWorkerCalcMain.Panel1
			// 
			this.scWorkerCalcMain.Panel1.Controls.Add(this.dgvCalcWithGeneral);
			this.scWorkerCalcMain.Panel1.Controls.Add(this.panel40);
			// 
			// scWorkerCalcMain.Panel2
			// 
			this.scWorkerCalcMain.Panel2.Controls.Add(this.dgvCalcWithoutGeneral);
			this.scWorkerCalcMain.Panel2.Controls.Add(this.panel41);
			this.scWorkerCalcMain.Size = new System.Drawing.Size(0x434, 490);
			this.scWorkerCalcMain.SplitterDistance = 125;
			this.scWorkerCalcMain.TabIndex = 12;
			// 
			// dgvCalcWithGeneral
			// 
			this.dgvCalcWithGeneral.AllowUserToAddRows = false;
			this.dgvCalcWithGeneral.AllowUserToDeleteRows = false;
			this.dgvCalcWithGeneral.AllowUserToOrderColumns = true;
			this.dgvCalcWithGeneral.AllowUserToResizeRows = false;
			this.dgvCalcWithGeneral.AutoGenerateColumns = false;
			this.dgvCalcWithGeneral.BackgroundColor = Color.LightGray;
			this.dgvCalcWithGeneral.BorderStyle = BorderStyle.None;
			this.dgvCalcWithGeneral.Caption = "Расчёт численности персонала";
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = Color.PapayaWhip;
			dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = Color.DarkGoldenrod;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgvCalcWithGeneral.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvCalcWithGeneral.ColumnHeadersHeight = 0x24;
			DataGridViewColumn[] calcWithGeneralColumns = new DataGridViewColumn[]{
this.colGFactCount, 
this.colGPlanCount, 
this.colGDelta, 
this.colGEmpty, 
this.colGCategoryId};
			this.dgvCalcWithGeneral.Columns.AddRange(calcWithGeneralColumns);
			this.dgvCalcWithGeneral.DataSourceName = null;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.AliceBlue;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = Color.NavajoWhite;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.Desktop;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvCalcWithGeneral.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvCalcWithGeneral.Dock = DockStyle.Fill;
			this.dgvCalcWithGeneral.EnableHeadersVisualStyles = false;
			this.dgvCalcWithGeneral.Location = new Point(0, 0x1a);
			this.dgvCalcWithGeneral.Name = "dgvCalcWithGeneral";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.PapayaWhip;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = Color.NavajoWhite;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.Desktop;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgvCalcWithGeneral.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dataGridViewCellStyle4.BackColor = Color.AliceBlue;
			this.dgvCalcWithGeneral.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvCalcWithGeneral.Size = new System.Drawing.Size(0x434, 99);
			this.dgvCalcWithGeneral.TabIndex = 2;
			// 
			// colGFactCount
			// 
			this.colGFactCount.DataPropertyName = "FactCount";
			this.colGFactCount.HeaderText = "Фактическое количество";
			this.colGFactCount.Name = "colGFactCount";
			this.colGFactCount.ReadOnly = true;
			// 
			// colGPlanCount
			// 
			this.colGPlanCount.DataPropertyName = "PlanCount";
			this.colGPlanCount.HeaderText = "Расчётное количество";
			this.colGPlanCount.Name = "colGPlanCount";
			this.colGPlanCount.ReadOnly = true;
			// 
			// colGDelta
			// 
			this.colGDelta.DataPropertyName = "Delta";
			this.colGDelta.HeaderText = "Отклонение";
			this.colGDelta.Name = "colGDelta";
			this.colGDelta.ReadOnly = true;
			// 
			// colGEmpty
			// 
			this.colGEmpty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colGEmpty.HeaderText = "";
			this.colGEmpty.Name = "colGEmpty";
			this.colGEmpty.ReadOnly = true;
			// 
			// colGCategoryId
			// 
			this.colGCategoryId.DataPropertyName = "CategoryId";
			this.colGCategoryId.GetOnlyMode = false;
			this.colGCategoryId.HeaderText = "Категория";
			this.colGCategoryId.LookUpType = LookUpEnum.MemberCategory;
			this.colGCategoryId.Name = "colGCategoryId";
			this.colGCategoryId.ReadOnly = true;
			// 
			// panel40
			// 
			this.panel40.Controls.Add(this.lblGeneralCalc);
			this.panel40.Dock = DockStyle.Top;
			this.panel40.Location = new Point(0, 0);
			this.panel40.Name = "panel40";
			this.panel40.Size = new System.Drawing.Size(0x434, 0x1a);
			this.panel40.TabIndex = 1;
			// 
			// lblGeneralCalc
			// 
			this.lblGeneralCalc.AutoSize = true;
			this.lblGeneralCalc.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
			this.lblGeneralCalc.Location = new Point(6, 6);
			this.lblGeneralCalc.Name = "lblGeneralCalc";
			this.lblGeneralCalc.Size = new System.Drawing.Size(0x4a, 13);
			this.lblGeneralCalc.TabIndex = 0;
			this.lblGeneralCalc.Text = "Генподряд:";
			// 
			// panel41
			// 
			this.panel41.Controls.Add(this.lblGeneralCalcOSR);
			this.panel41.Dock = DockStyle.Top;
			this.panel41.Location = new Point(0, 0);
			this.panel41.Name = "panel41";
			this.panel41.Size = new System.Drawing.Size(0x434, 0x1a);
			this.panel41.TabIndex = 3;
			// 
			// lblGeneralCalcOSR
			// 
			this.lblGeneralCalcOSR.AutoSize = true;
			this.lblGeneralCalcOSR.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
			this.lblGeneralCalcOSR.Location = new Point(6, 7);
			this.lblGeneralCalcOSR.Name = "lblGeneralCalcOSR";
			this.lblGeneralCalcOSR.Size = new System.Drawing.Size(0xaf, 13);
			this.lblGeneralCalcOSR.TabIndex = 0;
			this.lblGeneralCalcOSR.Text = "Общестроительные работы:";
			// 
			// panel37
			// 
			this.panel37.Controls.Add(this.btnCalculatePersonell);
			this.panel37.Controls.Add(this.ctbWorkerCalc);
			this.panel37.Controls.Add(this.lluSROWorkerCalc);
			this.panel37.Controls.Add(this.lblSROWorkerCalc);
			this.panel37.Dock = DockStyle.Top;
			this.panel37.Location = new Point(0, 0);
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(0x434, 0x2e);
			this.panel37.TabIndex = 1;
			// 
			// btnCalculatePersonell
			// 
			this.btnCalculatePersonell.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnCalculatePersonell.BackgroundImage = (Image)resources.GetObject("btnCalculatePersonell.BackgroundImage");
			this.btnCalculatePersonell.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnCalculatePersonell.FlatAppearance.BorderColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
			this.btnCalculatePersonell.FlatAppearance.BorderSize = 0;
			this.btnCalculatePersonell.FlatStyle = FlatStyle.Flat;
			this.btnCalculatePersonell.Location = new Point(932, 9);
			this.btnCalculatePersonell.Name = "btnCalculatePersonell";
			this.btnCalculatePersonell.Size = new System.Drawing.Size(0x81, 0x1b);
			this.btnCalculatePersonell.TabIndex = 11;
			this.btnCalculatePersonell.Text = "Рассчитать";
			this.btnCalculatePersonell.UseVisualStyleBackColor = true;
			this.btnCalculatePersonell.Click += new System.EventHandler(this.btnCalculatePersonell_Click);
			// 
			// ctbWorkerCalc
			// 
			this.ctbWorkerCalc.AutoSize = true;
			this.ctbWorkerCalc.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ctbWorkerCalc.ExitEnabled = false;
			this.ctbWorkerCalc.ExitVisible = false;
			this.ctbWorkerCalc.ExportedToExcelDataGrid = this.dgvCalcWithoutGeneral;
			this.ctbWorkerCalc.ExportToExcelEnabled = true;
			this.ctbWorkerCalc.ExportToWordEnabled = true;
			this.ctbWorkerCalc.Location = new Point(0, 0);
			this.ctbWorkerCalc.MaximumSize = new Size(0, 0x2a);
			this.ctbWorkerCalc.MinimumSize = new Size(0, 0x2a);
			this.ctbWorkerCalc.Name = "ctbWorkerCalc";
			this.ctbWorkerCalc.PrintVisible = false;
			this.ctbWorkerCalc.Size = new System.Drawing.Size(0x2a, 0x2a);
			this.ctbWorkerCalc.TabIndex = 10;
			this.ctbWorkerCalc.WordPageOrientation = WordOrientation.OrientPortrait;
			// 
			// lluSROWorkerCalc
			// 
			this.lluSROWorkerCalc.BackColor = SystemColors.Control;
			this.lluSROWorkerCalc.IsClearable = false;
			this.lluSROWorkerCalc.Location = new Point(0x56, 13);
			this.lluSROWorkerCalc.LookUpType = LookUpEnum.Company;
			this.lluSROWorkerCalc.MaximumSize = new Size(0x30d40, 0x00000014);
			this.lluSROWorkerCalc.MaxLenght = 0x00007fff;
			this.lluSROWorkerCalc.MinimumSize = new Size(20, 20);
			this.lluSROWorkerCalc.Multiline = false;
			this.lluSROWorkerCalc.Name = "lluSROWorkerCalc";
			this.lluSROWorkerCalc.SelectedValue = null;
			this.lluSROWorkerCalc.Size = new System.Drawing.Size(0xd7, 20);
			this.lluSROWorkerCalc.TabIndex = 9;
			this.lluSROWorkerCalc.SelectedValueChanged += new System.EventHandler(this.lluSROWorkerCalc_SelectedValueChanged);
			// 
			// lblSROWorkerCalc
			// 
			this.lblSROWorkerCalc.AutoSize = true;
			this.lblSROWorkerCalc.Location = new Point(0x30, 0x11);
			this.lblSROWorkerCalc.Name = "lblSROWorkerCalc";
			this.lblSROWorkerCalc.Size = new System.Drawing.Size(0x20, 13);
			this.lblSROWorkerCalc.TabIndex = 8;
			this.lblSROWorkerCalc.Text = "СРО:";
			// 
			// _tpInsurances
			// 
			this._tpInsurances.Controls.Add(this.groupBox9);
			this._tpInsurances.HeaderFont = null;
			this._tpInsurances.Location = new System.Drawing.Point(4, 23);
			this._tpInsurances.Name = "_tpInsurances";
			this._tpInsurances.Size = new System.Drawing.Size(1084, 563);
			this._tpInsurances.TabIndex = 5;
			this._tpInsurances.Text = "Страхование";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.splitContainer7);
			this.groupBox9.Controls.Add(this.panel34);
			this.groupBox9.Controls.Add(this.panel10);
			this.groupBox9.Dock = DockStyle.Fill;
			this.groupBox9.Location = new Point(0, 0);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(1084, 563);
			this.groupBox9.TabIndex = 0;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Страхование";
			// 
			// splitContainer7
			// 
			this.splitContainer7.Dock = DockStyle.Fill;
			this.splitContainer7.FixedPanel = FixedPanel.Panel2;
			this.splitContainer7.IsSplitterFixed = true;
			this.splitContainer7.Location = new Point(3, 0x5a);
			this.splitContainer7.Name = "splitContainer7";
			this.splitContainer7.Orientation = Orientation.Horizontal;
			// 
			// splitContainer7.Panel1
			// 
			this.splitContainer7.Panel1.Controls.Add(this.dgvInsurances);
			// 
			// splitContainer7.Panel2
			// 
			this.splitContainer7.Panel2.Controls.Add(this.btnInsurancerecommendations);
			this.splitContainer7.Size = new System.Drawing.Size(1078, 470);
			this.splitContainer7.SplitterDistance = 437;
			this.splitContainer7.TabIndex = 3;
			// 
			// dgvInsurances
			// 
			this.dgvInsurances.AllowUserToAddRows = false;
			this.dgvInsurances.AllowUserToDeleteRows = false;
			this.dgvInsurances.AllowUserToOrderColumns = true;
			this.dgvInsurances.AllowUserToResizeRows = false;
			this.dgvInsurances.AutoGenerateColumns = false;
			this.dgvInsurances.BackgroundColor = Color.LightGray;
			this.dgvInsurances.BorderStyle = BorderStyle.None;
			this.dgvInsurances.Caption = "Страхование";
			dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle27.BackColor = Color.PapayaWhip;
			dataGridViewCellStyle27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
			dataGridViewCellStyle27.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle27.SelectionBackColor = Color.DarkGoldenrod;
			dataGridViewCellStyle27.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
			this.dgvInsurances.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
			this.dgvInsurances.ColumnHeadersHeight = 46;
			DataGridViewColumn[] insuranceColumns = new DataGridViewColumn[]{
this.colInsuranceCompany, 
this.colInsurancePolicy, 
this.colInsuranceAmount, 
this.colInsuranceBonus, 
this.colInsuranceBonusPercent, 
this.colStartDate, 
this.colInsuranceEndDate, 
this.colIsActive, 
this.colIsPayd, 
this.colInsuranceDecisionNumberId, 
this.colBindDocCustom, 
this.colInsuranceGainYear, 
this.colInsuranceGainDateFrom, 
this.colInsuranceGainDateTo, 
this.colInsuranceGainInclusiveCount, 
this.colInsuranceGainSimple, 
this.colInsuranceGainGeneral, 
this.colInsuranceGainAdvanced, 
this.colInsuranceGainAll, 
this.colInsuranceGainIsGeneral, 
this.colInsuranceGainIsAdvanced, 
this.colInsuranceEmpty};
			this.dgvInsurances.Columns.AddRange(insuranceColumns);
			this.dgvInsurances.DataSourceName = null;
			dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle28.BackColor = Color.AliceBlue;
			dataGridViewCellStyle28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
			dataGridViewCellStyle28.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle28.SelectionBackColor = Color.NavajoWhite;
			dataGridViewCellStyle28.SelectionForeColor = SystemColors.Desktop;
			dataGridViewCellStyle28.WrapMode = DataGridViewTriState.False;
			this.dgvInsurances.DefaultCellStyle = dataGridViewCellStyle28;
			this.dgvInsurances.Dock = DockStyle.Fill;
			this.dgvInsurances.EnableHeadersVisualStyles = false;
			this.dgvInsurances.Location = new Point(0, 0);
			this.dgvInsurances.Name = "dgvInsurances";
			dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle29.BackColor = Color.PapayaWhip;
			dataGridViewCellStyle29.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
			dataGridViewCellStyle29.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle29.SelectionBackColor = Color.NavajoWhite;
			dataGridViewCellStyle29.SelectionForeColor = SystemColors.Desktop;
			dataGridViewCellStyle29.WrapMode = DataGridViewTriState.True;
			this.dgvInsurances.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
			this.dgvInsurances.RowHeadersWidth = 0x24;
			dataGridViewCellStyle30.BackColor = Color.AliceBlue;
			this.dgvInsurances.RowsDefaultCellStyle = dataGridViewCellStyle30;
			this.dgvInsurances.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvInsurances.Size = new System.Drawing.Size(1078, 437);
			this.dgvInsurances.TabIndex = 1;
			// 
			// colInsuranceCompany
			// 
			this.colInsuranceCompany.DataPropertyName = "InsuranceCompanyId";
			this.colInsuranceCompany.FillWeight = 121.8274f;
			this.colInsuranceCompany.GetOnlyMode = false;
			this.colInsuranceCompany.HeaderText = "Страховая компания";
			this.colInsuranceCompany.LookUpType = LookUpEnum.InsuranceCompany;
			this.colInsuranceCompany.Name = "colInsuranceCompany";
			this.colInsuranceCompany.ReadOnly = true;
			this.colInsuranceCompany.Resizable = DataGridViewTriState.True;
			this.colInsuranceCompany.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceCompany.Width = 0x31;
			// 
			// colInsurancePolicy
			// 
			this.colInsurancePolicy.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colInsurancePolicy.DataPropertyName = "Number";
			this.colInsurancePolicy.FillWeight = 80f;
			this.colInsurancePolicy.HeaderText = "Номер полиса";
			this.colInsurancePolicy.MaxInputLength = 20;
			this.colInsurancePolicy.Name = "colInsurancePolicy";
			this.colInsurancePolicy.ReadOnly = true;
			this.colInsurancePolicy.Width = 80;
			// 
			// colInsuranceAmount
			// 
			this.colInsuranceAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colInsuranceAmount.DataPropertyName = "InsuranceAmount";
			dataGridViewCellStyle31.Format = "N0";
			this.colInsuranceAmount.DefaultCellStyle = dataGridViewCellStyle31;
			this.colInsuranceAmount.FillWeight = 80f;
			this.colInsuranceAmount.HeaderText = "Сумма страхования";
			this.colInsuranceAmount.IncludeLiterals = false;
			this.colInsuranceAmount.IncludePrompt = false;
			this.colInsuranceAmount.Mask = null;
			this.colInsuranceAmount.Name = "colInsuranceAmount";
			this.colInsuranceAmount.PromptChar = '\0';
			this.colInsuranceAmount.ReadOnly = true;
			this.colInsuranceAmount.Resizable = DataGridViewTriState.True;
			this.colInsuranceAmount.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceAmount.ValidatingType = null;
			this.colInsuranceAmount.Width = 80;
			// 
			// colInsuranceBonus
			// 
			this.colInsuranceBonus.DataPropertyName = "InsuranceBonus";
			dataGridViewCellStyle32.Format = "N0";
			this.colInsuranceBonus.DefaultCellStyle = dataGridViewCellStyle32;
			this.colInsuranceBonus.HeaderText = "Страховая премия";
			this.colInsuranceBonus.IncludeLiterals = false;
			this.colInsuranceBonus.IncludePrompt = false;
			this.colInsuranceBonus.Mask = null;
			this.colInsuranceBonus.Name = "colInsuranceBonus";
			this.colInsuranceBonus.PromptChar = '\0';
			this.colInsuranceBonus.ReadOnly = true;
			this.colInsuranceBonus.ValidatingType = null;
			this.colInsuranceBonus.Width = 0x28;
			// 
			// colInsuranceBonusPercent
			// 
			this.colInsuranceBonusPercent.DataPropertyName = "InsuranceBonusPercent";
			dataGridViewCellStyle33.Format = "N0";
			this.colInsuranceBonusPercent.DefaultCellStyle = dataGridViewCellStyle33;
			this.colInsuranceBonusPercent.HeaderText = "Страховая премия % от СС";
			this.colInsuranceBonusPercent.IncludeLiterals = false;
			this.colInsuranceBonusPercent.IncludePrompt = false;
			this.colInsuranceBonusPercent.Mask = null;
			this.colInsuranceBonusPercent.Name = "colInsuranceBonusPercent";
			this.colInsuranceBonusPercent.PromptChar = '\0';
			this.colInsuranceBonusPercent.ReadOnly = true;
			this.colInsuranceBonusPercent.Resizable = DataGridViewTriState.True;
			this.colInsuranceBonusPercent.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceBonusPercent.ValidatingType = null;
			this.colInsuranceBonusPercent.Width = 0x29;
			// 
			// colStartDate
			// 
			this.colStartDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colStartDate.DataPropertyName = "StartDate";
			this.colStartDate.FillWeight = 80f;
			this.colStartDate.HeaderText = "Начало";
			this.colStartDate.Name = "colStartDate";
			this.colStartDate.ReadOnly = true;
			this.colStartDate.Width = 80;
			// 
			// colInsuranceEndDate
			// 
			this.colInsuranceEndDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colInsuranceEndDate.DataPropertyName = "EndDate";
			this.colInsuranceEndDate.FillWeight = 80f;
			this.colInsuranceEndDate.HeaderText = "Окончание";
			this.colInsuranceEndDate.Name = "colInsuranceEndDate";
			this.colInsuranceEndDate.ReadOnly = true;
			this.colInsuranceEndDate.Width = 80;
			// 
			// colIsActive
			// 
			this.colIsActive.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.colIsActive.DataPropertyName = "IsActive";
			this.colIsActive.FillWeight = 80f;
			this.colIsActive.HeaderText = "Действует";
			this.colIsActive.Name = "colIsActive";
			this.colIsActive.ReadOnly = true;
			this.colIsActive.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colIsActive.Width = 80;
			// 
			// colIsPayd
			// 
			this.colIsPayd.DataPropertyName = "IsPayd";
			this.colIsPayd.HeaderText = "Оплачено";
			this.colIsPayd.Name = "colIsPayd";
			this.colIsPayd.ReadOnly = true;
			this.colIsPayd.Resizable = DataGridViewTriState.True;
			this.colIsPayd.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colIsPayd.Width = 40;
			// 
			// colInsuranceDecisionNumberId
			// 
			this.colInsuranceDecisionNumberId.DataPropertyName = "MemberFellowDocumentHistoryId";
			this.colInsuranceDecisionNumberId.GetOnlyMode = false;
			this.colInsuranceDecisionNumberId.HeaderText = "Номер свидетельства о допуске";
			this.colInsuranceDecisionNumberId.LookUpType = LookUpEnum.MemberFellowDocumentHistory;
			this.colInsuranceDecisionNumberId.Name = "colInsuranceDecisionNumberId";
			this.colInsuranceDecisionNumberId.ReadOnly = true;
			this.colInsuranceDecisionNumberId.Resizable = DataGridViewTriState.True;
			this.colInsuranceDecisionNumberId.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// colBindDocCustom
			// 
			this.colBindDocCustom.DataPropertyName = "DocumentCount";
			this.colBindDocCustom.DocumentStereotype = DocumentStereotypes.SROMemberInsurance;
			this.colBindDocCustom.HeaderText = "Эл. образ";
			this.colBindDocCustom.Name = "colBindDocCustom";
			this.colBindDocCustom.Width = 40;
			// 
			// colInsuranceGainYear
			// 
			this.colInsuranceGainYear.DataPropertyName = "GainYear";
			this.colInsuranceGainYear.HeaderText = "Год";
			this.colInsuranceGainYear.Name = "colInsuranceGainYear";
			this.colInsuranceGainYear.ReadOnly = true;
			this.colInsuranceGainYear.Width = 40;
			// 
			// colInsuranceGainDateFrom
			// 
			this.colInsuranceGainDateFrom.DataPropertyName = "GainDateFrom";
			this.colInsuranceGainDateFrom.HeaderText = "Сведедния о выручке действуют с";
			this.colInsuranceGainDateFrom.Name = "colInsuranceGainDateFrom";
			this.colInsuranceGainDateFrom.ReadOnly = true;
			// 
			// colInsuranceGainDateTo
			// 
			this.colInsuranceGainDateTo.DataPropertyName = "GainDateTo";
			this.colInsuranceGainDateTo.HeaderText = "Сведедния о выручке действуют по";
			this.colInsuranceGainDateTo.Name = "colInsuranceGainDateTo";
			this.colInsuranceGainDateTo.ReadOnly = true;
			// 
			// colInsuranceGainInclusiveCount
			// 
			this.colInsuranceGainInclusiveCount.DataPropertyName = "GainInclusiveCount";
			this.colInsuranceGainInclusiveCount.HeaderText = "Кол-во групп работ";
			this.colInsuranceGainInclusiveCount.Name = "colInsuranceGainInclusiveCount";
			this.colInsuranceGainInclusiveCount.ReadOnly = true;
			this.colInsuranceGainInclusiveCount.Width = 0x29;
			// 
			// colInsuranceGainSimple
			// 
			this.colInsuranceGainSimple.DataPropertyName = "GainDimensionSimple";
			dataGridViewCellStyle34.Format = "N0";
			this.colInsuranceGainSimple.DefaultCellStyle = dataGridViewCellStyle34;
			this.colInsuranceGainSimple.HeaderText = "Выручка по простым работам (млн. р.)";
			this.colInsuranceGainSimple.IncludeLiterals = false;
			this.colInsuranceGainSimple.IncludePrompt = false;
			this.colInsuranceGainSimple.Mask = null;
			this.colInsuranceGainSimple.Name = "colInsuranceGainSimple";
			this.colInsuranceGainSimple.PromptChar = '\0';
			this.colInsuranceGainSimple.ReadOnly = true;
			this.colInsuranceGainSimple.Resizable = DataGridViewTriState.True;
			this.colInsuranceGainSimple.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceGainSimple.ValidatingType = null;
			this.colInsuranceGainSimple.Width = 0x28;
			// 
			// colInsuranceGainGeneral
			// 
			this.colInsuranceGainGeneral.DataPropertyName = "GainDimensionGeneral";
			dataGridViewCellStyle35.Format = "N0";
			this.colInsuranceGainGeneral.DefaultCellStyle = dataGridViewCellStyle35;
			this.colInsuranceGainGeneral.HeaderText = "Выручка по генподряду (млн. р.)";
			this.colInsuranceGainGeneral.IncludeLiterals = false;
			this.colInsuranceGainGeneral.IncludePrompt = false;
			this.colInsuranceGainGeneral.Mask = null;
			this.colInsuranceGainGeneral.Name = "colInsuranceGainGeneral";
			this.colInsuranceGainGeneral.PromptChar = '\0';
			this.colInsuranceGainGeneral.ReadOnly = true;
			this.colInsuranceGainGeneral.Resizable = DataGridViewTriState.True;
			this.colInsuranceGainGeneral.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceGainGeneral.ValidatingType = null;
			this.colInsuranceGainGeneral.Width = 0x29;
			// 
			// colInsuranceGainAdvanced
			// 
			this.colInsuranceGainAdvanced.DataPropertyName = "GainDimensionAdvanced";
			dataGridViewCellStyle36.Format = "N0";
			this.colInsuranceGainAdvanced.DefaultCellStyle = dataGridViewCellStyle36;
			this.colInsuranceGainAdvanced.HeaderText = "Выручка по работам щзастройщика (млн. р.)";
			this.colInsuranceGainAdvanced.IncludeLiterals = false;
			this.colInsuranceGainAdvanced.IncludePrompt = false;
			this.colInsuranceGainAdvanced.Mask = null;
			this.colInsuranceGainAdvanced.Name = "colInsuranceGainAdvanced";
			this.colInsuranceGainAdvanced.PromptChar = '\0';
			this.colInsuranceGainAdvanced.ReadOnly = true;
			this.colInsuranceGainAdvanced.Resizable = DataGridViewTriState.True;
			this.colInsuranceGainAdvanced.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceGainAdvanced.ValidatingType = null;
			this.colInsuranceGainAdvanced.Width = 0x28;
			// 
			// colInsuranceGainAll
			// 
			this.colInsuranceGainAll.DataPropertyName = "GainDimensionAll";
			dataGridViewCellStyle37.Format = "N0";
			this.colInsuranceGainAll.DefaultCellStyle = dataGridViewCellStyle37;
			this.colInsuranceGainAll.HeaderText = "Общий объем выручки (млн. р.)";
			this.colInsuranceGainAll.IncludeLiterals = false;
			this.colInsuranceGainAll.IncludePrompt = false;
			this.colInsuranceGainAll.Mask = null;
			this.colInsuranceGainAll.Name = "colInsuranceGainAll";
			this.colInsuranceGainAll.PromptChar = '\0';
			this.colInsuranceGainAll.ReadOnly = true;
			this.colInsuranceGainAll.Resizable = DataGridViewTriState.True;
			this.colInsuranceGainAll.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceGainAll.ValidatingType = null;
			this.colInsuranceGainAll.Width = 0x28;
			// 
			// colInsuranceGainIsGeneral
			// 
			this.colInsuranceGainIsGeneral.DataPropertyName = "GainIsGeneral";
			this.colInsuranceGainIsGeneral.HeaderText = "Содержит генподрядные работы";
			this.colInsuranceGainIsGeneral.Name = "colInsuranceGainIsGeneral";
			this.colInsuranceGainIsGeneral.ReadOnly = true;
			this.colInsuranceGainIsGeneral.Resizable = DataGridViewTriState.True;
			this.colInsuranceGainIsGeneral.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceGainIsGeneral.Width = 0x29;
			// 
			// colInsuranceGainIsAdvanced
			// 
			this.colInsuranceGainIsAdvanced.DataPropertyName = "GainIsAdvanced";
			this.colInsuranceGainIsAdvanced.HeaderText = "Содержит работы застройщика";
			this.colInsuranceGainIsAdvanced.Name = "colInsuranceGainIsAdvanced";
			this.colInsuranceGainIsAdvanced.ReadOnly = true;
			this.colInsuranceGainIsAdvanced.Resizable = DataGridViewTriState.True;
			this.colInsuranceGainIsAdvanced.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colInsuranceGainIsAdvanced.Width = 40;
			// 
			// colInsuranceEmpty
			// 
			this.colInsuranceEmpty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colInsuranceEmpty.HeaderText = "";
			this.colInsuranceEmpty.Name = "colInsuranceEmpty";
			this.colInsuranceEmpty.ReadOnly = true;
			// 
			// btnInsurancerecommendations
			// 
			this.btnInsurancerecommendations.Anchor = AnchorStyles.Right;
			this.btnInsurancerecommendations.BackgroundImage = (Image)resources.GetObject("btnInsurancerecommendations.BackgroundImage");
			this.btnInsurancerecommendations.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnInsurancerecommendations.FlatAppearance.BorderColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
			this.btnInsurancerecommendations.FlatAppearance.BorderSize = 0;
			this.btnInsurancerecommendations.FlatStyle = FlatStyle.Flat;
			this.btnInsurancerecommendations.Location = new Point(954, 3);
			this.btnInsurancerecommendations.Name = "btnInsurancerecommendations";
			this.btnInsurancerecommendations.Size = new System.Drawing.Size(0x79, 0x17);
			this.btnInsurancerecommendations.TabIndex = 1;
			this.btnInsurancerecommendations.Text = "Журнал замечаний";
			this.btnInsurancerecommendations.UseVisualStyleBackColor = true;
			this.btnInsurancerecommendations.Click += new System.EventHandler(this.btnInsurancerecommendations_Click);
			// 
			// panel34
			// 
			this.panel34.Controls.Add(this.lblInsuranceAmountSufficiency);
			this.panel34.Controls.Add(this.btnInsuranceNotification);
			this.panel34.Controls.Add(this.vcbInsuranceTypeId);
			this.panel34.Controls.Add(this.label47);
			this.panel34.Controls.Add(this.label46);
			this.panel34.Controls.Add(this.lluInsuranceSRO);
			this.panel34.Dock = DockStyle.Top;
			this.panel34.Location = new Point(3, 60);
			this.panel34.Name = "panel34";
			this.panel34.Size = new System.Drawing.Size(1078, 30);
			this.panel34.TabIndex = 2;
			// 
			// lblInsuranceAmountSufficiency
			// 
			this.lblInsuranceAmountSufficiency.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblInsuranceAmountSufficiency.ForeColor = Color.Red;
			this.lblInsuranceAmountSufficiency.Location = new Point(0x275, 6);
			this.lblInsuranceAmountSufficiency.Name = "lblInsuranceAmountSufficiency";
			this.lblInsuranceAmountSufficiency.Size = new System.Drawing.Size(290, 14);
			this.lblInsuranceAmountSufficiency.TabIndex = 7;
			this.lblInsuranceAmountSufficiency.Text = "Страховая сумма недостаточна";
			this.lblInsuranceAmountSufficiency.TextAlign = ContentAlignment.MiddleRight;
			// 
			// btnInsuranceNotification
			// 
			this.btnInsuranceNotification.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnInsuranceNotification.BackgroundImage = (Image)resources.GetObject("btnInsuranceNotification.BackgroundImage");
			this.btnInsuranceNotification.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnInsuranceNotification.FlatAppearance.BorderColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
			this.btnInsuranceNotification.FlatAppearance.BorderSize = 0;
			this.btnInsuranceNotification.FlatStyle = FlatStyle.Flat;
			this.btnInsuranceNotification.Location = new Point(0x39a, 3);
			this.btnInsuranceNotification.Name = "btnInsuranceNotification";
			this.btnInsuranceNotification.Size = new System.Drawing.Size(0x79, 0x17);
			this.btnInsuranceNotification.TabIndex = 6;
			this.btnInsuranceNotification.Text = "Уведомление";
			this.btnInsuranceNotification.UseVisualStyleBackColor = true;
			this.btnInsuranceNotification.Click += new System.EventHandler(this.btnInsuranceNotification_Click);
			// 
			// vcbInsuranceTypeId
			// 
			this.vcbInsuranceTypeId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.vcbInsuranceTypeId.DropDownStyle = ComboBoxStyle.DropDownList;
			this.vcbInsuranceTypeId.FlatStyle = FlatStyle.Flat;
			this.vcbInsuranceTypeId.Location = new Point(0x1ad, 3);
			this.vcbInsuranceTypeId.Name = "vcbInsuranceTypeId";
			this.vcbInsuranceTypeId.Size = new System.Drawing.Size(0xc2, 0x15);
			this.vcbInsuranceTypeId.TabIndex = 5;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new Point(0x13d, 7);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(0x60, 13);
			this.label47.TabIndex = 2;
			this.label47.Text = "Вид страхования:";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new Point(3, 7);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(0x20, 13);
			this.label46.TabIndex = 1;
			this.label46.Text = "СРО:";
			// 
			// lluInsuranceSRO
			// 
			this.lluInsuranceSRO.BackColor = SystemColors.Control;
			this.lluInsuranceSRO.IsClearable = false;
			this.lluInsuranceSRO.Location = new Point(0x30, 3);
			this.lluInsuranceSRO.LookUpType = LookUpEnum.Company;
			this.lluInsuranceSRO.MaximumSize = new Size(0x30d40, 0x00000014);
			this.lluInsuranceSRO.MaxLenght = 0x00007fff;
			this.lluInsuranceSRO.MinimumSize = new Size(20, 20);
			this.lluInsuranceSRO.Multiline = false;
			this.lluInsuranceSRO.Name = "lluInsuranceSRO";
			this.lluInsuranceSRO.SelectedValue = null;
			this.lluInsuranceSRO.Size = new System.Drawing.Size(0xd7, 20);
			this.lluInsuranceSRO.TabIndex = 0;
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.ctbInsurances);
			this.panel10.Controls.Add(this.panel35);
			this.panel10.Controls.Add(this.insurancesToolbar);
			this.panel10.Dock = DockStyle.Top;
			this.panel10.Location = new Point(3, 0x10);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(1078, 0x2c);
			this.panel10.TabIndex = 0;
			// 
			// ctbInsurances
			// 
			this.ctbInsurances.AutoSize = true;
			this.ctbInsurances.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ctbInsurances.ExitEnabled = false;
			this.ctbInsurances.ExitVisible = false;
			this.ctbInsurances.ExportedToExcelDataGrid = this.dgvInsurances;
			this.ctbInsurances.ExportToExcelEnabled = true;
			this.ctbInsurances.ExportToWordEnabled = true;
			this.ctbInsurances.Location = new Point(0, 0);
			this.ctbInsurances.MaximumSize = new Size(0, 0x2a);
			this.ctbInsurances.MinimumSize = new Size(0, 0x2a);
			this.ctbInsurances.Name = "ctbInsurances";
			this.ctbInsurances.PrintVisible = false;
			this.ctbInsurances.Size = new System.Drawing.Size(0x2a, 0x2a);
			this.ctbInsurances.TabIndex = 10;
			this.ctbInsurances.WordPageOrientation = WordOrientation.OrientPortrait;
			// 
			// panel35
			// 
			this.panel35.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.panel35.Controls.Add(this.lblInsuranceStatus);
			this.panel35.Controls.Add(this.ndtpInsuranceNextPeriodDate);
			this.panel35.Location = new Point(0x1b3, 11);
			this.panel35.Name = "panel35";
			this.panel35.Size = new System.Drawing.Size(0x260, 0x16);
			this.panel35.TabIndex = 3;
			// 
			// lblInsuranceStatus
			// 
			this.lblInsuranceStatus.AutoSize = true;
			this.lblInsuranceStatus.Dock = DockStyle.Right;
			this.lblInsuranceStatus.ForeColor = Color.ForestGreen;
			this.lblInsuranceStatus.Location = new Point(0x86, 0);
			this.lblInsuranceStatus.Name = "lblInsuranceStatus";
			this.lblInsuranceStatus.Padding = new Padding(0, 3, 0, 0);
			this.lblInsuranceStatus.Size = new System.Drawing.Size(353, 0x10);
			this.lblInsuranceStatus.TabIndex = 8;
			this.lblInsuranceStatus.Text = "Страховой полис действует. Дата следующего страхового периода:";
			// 
			// ndtpInsuranceNextPeriodDate
			// 
			this.ndtpInsuranceNextPeriodDate.BackColor = Color.White;
			this.ndtpInsuranceNextPeriodDate.Checked = false;
			this.ndtpInsuranceNextPeriodDate.Dock = DockStyle.Right;
			this.ndtpInsuranceNextPeriodDate.Enabled = false;
			this.ndtpInsuranceNextPeriodDate.Format = DateTimePickerFormat.Short;
			this.ndtpInsuranceNextPeriodDate.Location = new Point(0x1e7, 0);
			this.ndtpInsuranceNextPeriodDate.Name = "ndtpInsuranceNextPeriodDate";
			this.ndtpInsuranceNextPeriodDate.NullableValue = null;
			this.ndtpInsuranceNextPeriodDate.ShowCheckBox = true;
			this.ndtpInsuranceNextPeriodDate.Size = new System.Drawing.Size(121, 20);
			this.ndtpInsuranceNextPeriodDate.TabIndex = 9;
			this.ndtpInsuranceNextPeriodDate.ToDateTimePicker = null;
			// 
			// insurancesToolbar
			// 
			this.insurancesToolbar.AddEnabled = true;
			this.insurancesToolbar.AddVisible = true;
			this.insurancesToolbar.AutoSize = true;
			this.insurancesToolbar.CopyEnabled = true;
			this.insurancesToolbar.CopyVisible = false;
			this.insurancesToolbar.DeleteEnabled = true;
			this.insurancesToolbar.DeleteVisible = true;
			this.insurancesToolbar.DocumentBindingAutoVisibility = false;
			this.insurancesToolbar.DocumentBindingEnabled = false;
			this.insurancesToolbar.DocumentBindingVisible = false;
			this.insurancesToolbar.EditEnabled = true;
			this.insurancesToolbar.EditVisible = true;
			this.insurancesToolbar.EnterOnBasisVisible = false;
			this.insurancesToolbar.Location = new Point(48, 0);
			this.insurancesToolbar.MaximumSize = new Size(0, 0x2a);
			this.insurancesToolbar.MinimumSize = new Size(0, 0x2a);
			this.insurancesToolbar.Name = "insurancesToolbar";
			this.insurancesToolbar.RefreshVisible = false;
			this.insurancesToolbar.SaveEnabled = true;
			this.insurancesToolbar.SaveVisible = false;
			this.insurancesToolbar.Size = new System.Drawing.Size(0xa8, 0x2a);
			this.insurancesToolbar.TabIndex = 0;
			this.insurancesToolbar.UndeleteVisible = false;
			// 
			// _tpFinPassport
			// 
			this._tpFinPassport.Controls.Add(this.vcFinancialPassport);
			this._tpFinPassport.HeaderFont = null;
			this._tpFinPassport.Location = new System.Drawing.Point(4, 23);
			this._tpFinPassport.Name = "_tpFinPassport";
			this._tpFinPassport.Size = new System.Drawing.Size(1084, 563);
			this._tpFinPassport.TabIndex = 10;
			this._tpFinPassport.Text = "Фин. паспорт";
			// 
			// vcFinancialPassport
			// 
			this.vcFinancialPassport.Appearance = Dotnetrix.Controls.TabAppearanceEX.Flat;
			this.vcFinancialPassport.Controls.Add(this.tpOrganizationDimensionGain);
		}
	}
}
