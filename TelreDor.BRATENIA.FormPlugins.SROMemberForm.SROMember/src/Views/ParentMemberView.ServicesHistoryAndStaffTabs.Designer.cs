namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{ 
public partial class ParentMemberView : TelreDor.UI.Core.Forms.WinForm.Views.ParentBindingView, TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces.IMemberView
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParentMemberView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // tbbExclude
            // 
            this.tbbExclude.Name = "tbbExclude";
            this.tbbExclude.Size = new System.Drawing.Size(42, 42);
            this.tbbExclude.TabIndex = 12;
            this.tbbExclude.ToolTip = "Исключить";
            this.tbbExclude.ButtonClick += new System.EventHandler(this.tbbExclude_ButtonClick);
            // 
            // ctbSROMemberFellowList
            // 
            this.ctbSROMemberFellowList.AutoSize = true;
            this.ctbSROMemberFellowList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbSROMemberFellowList.ExitEnabled = false;
            this.ctbSROMemberFellowList.ExitVisible = false;
            this.ctbSROMemberFellowList.ExportedToExcelDataGrid = this.dgvCalcWithoutGeneral;
            this.ctbSROMemberFellowList.ExportToExcelEnabled = true;
            this.ctbSROMemberFellowList.ExportToWordEnabled = true;
            this.ctbSROMemberFellowList.Location = new System.Drawing.Point(5, 0);
            this.ctbSROMemberFellowList.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbSROMemberFellowList.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbSROMemberFellowList.Name = "ctbSROMemberFellowList";
            this.ctbSROMemberFellowList.PrintVisible = false;
            this.ctbSROMemberFellowList.Size = new System.Drawing.Size(42, 42);
            this.ctbSROMemberFellowList.TabIndex = 11;
            this.ctbSROMemberFellowList.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dgvCalcWithoutGeneral
            // 
            this.dgvCalcWithoutGeneral.AllowUserToAddRows = false;
            this.dgvCalcWithoutGeneral.AllowUserToDeleteRows = false;
            this.dgvCalcWithoutGeneral.AllowUserToOrderColumns = true;
            this.dgvCalcWithoutGeneral.AllowUserToResizeRows = false;
            this.dgvCalcWithoutGeneral.AutoGenerateColumns = false;
            this.dgvCalcWithoutGeneral.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvCalcWithoutGeneral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCalcWithoutGeneral.Caption = "Расчёт численности персонала";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCalcWithoutGeneral.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCalcWithoutGeneral.ColumnHeadersHeight = 36;
            this.dgvCalcWithoutGeneral.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFactCount,
            this.colPlanCount,
            this.colDelta,
            this.colWorkerCalcEmpty,
            this.colCategoryId});
            this.dgvCalcWithoutGeneral.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCalcWithoutGeneral.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCalcWithoutGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCalcWithoutGeneral.EnableHeadersVisualStyles = false;
            this.dgvCalcWithoutGeneral.Location = new System.Drawing.Point(0, 26);
            this.dgvCalcWithoutGeneral.Name = "dgvCalcWithoutGeneral";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCalcWithoutGeneral.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvCalcWithoutGeneral.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCalcWithoutGeneral.Size = new System.Drawing.Size(1076, 335);
            this.dgvCalcWithoutGeneral.TabIndex = 0;
            // 
            // colFactCount
            // 
            this.colFactCount.DataPropertyName = "FactCount";
            this.colFactCount.HeaderText = "Фактическое количество";
            this.colFactCount.Name = "colFactCount";
            this.colFactCount.ReadOnly = true;
            // 
            // colPlanCount
            // 
            this.colPlanCount.DataPropertyName = "PlanCount";
            this.colPlanCount.HeaderText = "Расчетное количество";
            this.colPlanCount.Name = "colPlanCount";
            this.colPlanCount.ReadOnly = true;
            // 
            // colDelta
            // 
            this.colDelta.DataPropertyName = "Delta";
            this.colDelta.HeaderText = "Отклонение (+/-)";
            this.colDelta.Name = "colDelta";
            this.colDelta.ReadOnly = true;
            // 
            // colWorkerCalcEmpty
            // 
            this.colWorkerCalcEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWorkerCalcEmpty.HeaderText = "";
            this.colWorkerCalcEmpty.Name = "colWorkerCalcEmpty";
            this.colWorkerCalcEmpty.ReadOnly = true;
            // 
            // colCategoryId
            // 
            this.colCategoryId.DataPropertyName = "CategoryId";
            this.colCategoryId.GetOnlyMode = false;
            this.colCategoryId.HeaderText = "Категория";
            this.colCategoryId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberCategory;
            this.colCategoryId.Name = "colCategoryId";
            this.colCategoryId.ReadOnly = true;
            // 
            // dgvSROMemberServicesHistory
            // 
            this.dgvSROMemberServicesHistory.AllowUserToAddRows = false;
            this.dgvSROMemberServicesHistory.AllowUserToDeleteRows = false;
            this.dgvSROMemberServicesHistory.AllowUserToOrderColumns = true;
            this.dgvSROMemberServicesHistory.AllowUserToResizeRows = false;
            this.dgvSROMemberServicesHistory.AutoGenerateColumns = false;
            this.dgvSROMemberServicesHistory.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvSROMemberServicesHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSROMemberServicesHistory.Caption = "История";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberServicesHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSROMemberServicesHistory.ColumnHeadersHeight = 45;
            this.dgvSROMemberServicesHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCertificateNumber,
            this.colDate,
            this.ColCertificateIssueDate,
            this.colDecisionNumber,
            this.colDecisionDate,
            this.colDecisionIsExclude,
            this.colDecisionExcludeNumber,
            this.colDecisionExcludeDate,
            this.colDecisionExcludeDesc,
            this.colDecisionExcludeUserId,
            this.colSROMemberServiceHistoryEmpty});
            this.dgvSROMemberServicesHistory.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSROMemberServicesHistory.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSROMemberServicesHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSROMemberServicesHistory.EnableHeadersVisualStyles = false;
            this.dgvSROMemberServicesHistory.Location = new System.Drawing.Point(0, 49);
            this.dgvSROMemberServicesHistory.MultiSelect = false;
            this.dgvSROMemberServicesHistory.Name = "dgvSROMemberServicesHistory";
            this.dgvSROMemberServicesHistory.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberServicesHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvSROMemberServicesHistory.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSROMemberServicesHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSROMemberServicesHistory.Size = new System.Drawing.Size(771, 282);
            this.dgvSROMemberServicesHistory.TabIndex = 1;
            // 
            // colCertificateNumber
            // 
            this.colCertificateNumber.DataPropertyName = "Number";
            this.colCertificateNumber.HeaderText = "Номер свидетельства о допуске";
            this.colCertificateNumber.Name = "colCertificateNumber";
            this.colCertificateNumber.ReadOnly = true;
            this.colCertificateNumber.Width = 157;
            // 
            // colDate
            // 
            this.colDate.DataPropertyName = "Date";
            this.colDate.HeaderText = "Дата свидетельства о допуске";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDate.ShowCheckBox = false;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDate.UseDetailedTime = false;
            this.colDate.UseTime = false;
            this.colDate.Width = 156;
            // 
            // ColCertificateIssueDate
            // 
            this.ColCertificateIssueDate.DataPropertyName = "IssueDate";
            this.ColCertificateIssueDate.HeaderText = "Дата выдачи свидетельства о допуске";
            this.ColCertificateIssueDate.Name = "ColCertificateIssueDate";
            this.ColCertificateIssueDate.ReadOnly = true;
            this.ColCertificateIssueDate.ShowCheckBox = false;
            this.ColCertificateIssueDate.UseDetailedTime = false;
            this.ColCertificateIssueDate.UseTime = false;
            this.ColCertificateIssueDate.Width = 157;
            // 
            // colDecisionNumber
            // 
            this.colDecisionNumber.DataPropertyName = "DecisionNumber";
            this.colDecisionNumber.HeaderText = "Номер решения Cовета";
            this.colDecisionNumber.Name = "colDecisionNumber";
            this.colDecisionNumber.ReadOnly = true;
            // 
            // colDecisionDate
            // 
            this.colDecisionDate.DataPropertyName = "DecisionDate";
            this.colDecisionDate.HeaderText = "Дата решения Совета";
            this.colDecisionDate.Name = "colDecisionDate";
            this.colDecisionDate.ReadOnly = true;
            this.colDecisionDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDecisionDate.ShowCheckBox = false;
            this.colDecisionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDecisionDate.UseDetailedTime = false;
            this.colDecisionDate.UseTime = false;
            this.colDecisionDate.Width = 157;
            // 
            // colDecisionIsExclude
            // 
            this.colDecisionIsExclude.DataPropertyName = "IsExclude";
            this.colDecisionIsExclude.HeaderText = "Исключен";
            this.colDecisionIsExclude.Name = "colDecisionIsExclude";
            this.colDecisionIsExclude.ReadOnly = true;
            // 
            // colDecisionExcludeNumber
            // 
            this.colDecisionExcludeNumber.DataPropertyName = "ExcludeNumber";
            this.colDecisionExcludeNumber.HeaderText = "Номер решения по исключению";
            this.colDecisionExcludeNumber.Name = "colDecisionExcludeNumber";
            this.colDecisionExcludeNumber.ReadOnly = true;
            // 
            // colDecisionExcludeDate
            // 
            this.colDecisionExcludeDate.DataPropertyName = "ExcludeDate";
            this.colDecisionExcludeDate.HeaderText = "Дата исключения";
            this.colDecisionExcludeDate.Name = "colDecisionExcludeDate";
            this.colDecisionExcludeDate.ReadOnly = true;
            this.colDecisionExcludeDate.ShowCheckBox = false;
            this.colDecisionExcludeDate.UseDetailedTime = false;
            this.colDecisionExcludeDate.UseTime = false;
            // 
            // colDecisionExcludeDesc
            // 
            this.colDecisionExcludeDesc.DataPropertyName = "ExcludeDesc";
            this.colDecisionExcludeDesc.HeaderText = "Основание для исключения";
            this.colDecisionExcludeDesc.Name = "colDecisionExcludeDesc";
            this.colDecisionExcludeDesc.ReadOnly = true;
            this.colDecisionExcludeDesc.ShowCheckBox = false;
            this.colDecisionExcludeDesc.UseDetailedTime = false;
            this.colDecisionExcludeDesc.UseTime = false;
            // 
            // colDecisionExcludeUserId
            // 
            this.colDecisionExcludeUserId.DataPropertyName = "ExcludeUserId";
            this.colDecisionExcludeUserId.GetOnlyMode = false;
            this.colDecisionExcludeUserId.HeaderText = "Исключил";
            this.colDecisionExcludeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colDecisionExcludeUserId.MustHaveNullableValue = true;
            this.colDecisionExcludeUserId.Name = "colDecisionExcludeUserId";
            this.colDecisionExcludeUserId.ReadOnly = true;
            // 
            // colSROMemberServiceHistoryEmpty
            // 
            this.colSROMemberServiceHistoryEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSROMemberServiceHistoryEmpty.HeaderText = "";
            this.colSROMemberServiceHistoryEmpty.Name = "colSROMemberServiceHistoryEmpty";
            this.colSROMemberServiceHistoryEmpty.ReadOnly = true;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.tbShowServices);
            this.panel28.Controls.Add(this.ctbSROMemberServicesHistory);
            this.panel28.Controls.Add(this.dtSROMemberServicesHistory);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(771, 49);
            this.panel28.TabIndex = 2;
            // 
            // tbShowServices
            // 
            this.tbShowServices.AutoSize = true;
            this.tbShowServices.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbShowServices.BackColor = System.Drawing.Color.Transparent;
            this.tbShowServices.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbShowServices.Image = ((System.Drawing.Image)(resources.GetObject("tbShowServices.Image")));
            this.tbShowServices.Location = new System.Drawing.Point(101, 3);
            this.tbShowServices.Margin = new System.Windows.Forms.Padding(0);
            this.tbShowServices.Name = "tbShowServices";
            this.tbShowServices.Size = new System.Drawing.Size(42, 42);
            this.tbShowServices.TabIndex = 29;
            this.tbShowServices.ToolTip = "Показать работы";
            this.tbShowServices.Click += new System.EventHandler(this.tbShowServices_Click);
            // 
            // ctbSROMemberServicesHistory
            // 
            this.ctbSROMemberServicesHistory.AutoSize = true;
            this.ctbSROMemberServicesHistory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbSROMemberServicesHistory.ExitEnabled = false;
            this.ctbSROMemberServicesHistory.ExitVisible = false;
            this.ctbSROMemberServicesHistory.ExportedToExcelDataGrid = this.dgvSROMemberServicesHistory;
            this.ctbSROMemberServicesHistory.ExportToExcelEnabled = true;
            this.ctbSROMemberServicesHistory.ExportToWordEnabled = true;
            this.ctbSROMemberServicesHistory.Location = new System.Drawing.Point(4, 3);
            this.ctbSROMemberServicesHistory.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbSROMemberServicesHistory.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbSROMemberServicesHistory.Name = "ctbSROMemberServicesHistory";
            this.ctbSROMemberServicesHistory.PrintVisible = false;
            this.ctbSROMemberServicesHistory.Size = new System.Drawing.Size(42, 42);
            this.ctbSROMemberServicesHistory.TabIndex = 12;
            this.ctbSROMemberServicesHistory.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dtSROMemberServicesHistory
            // 
            this.dtSROMemberServicesHistory.AddEnabled = false;
            this.dtSROMemberServicesHistory.AddVisible = false;
            this.dtSROMemberServicesHistory.AutoSize = true;
            this.dtSROMemberServicesHistory.CopyEnabled = false;
            this.dtSROMemberServicesHistory.CopyVisible = false;
            this.dtSROMemberServicesHistory.DeleteEnabled = false;
            this.dtSROMemberServicesHistory.DeleteVisible = false;
            this.dtSROMemberServicesHistory.DocumentBindingAutoVisibility = false;
            this.dtSROMemberServicesHistory.DocumentBindingEnabled = false;
            this.dtSROMemberServicesHistory.DocumentBindingVisible = false;
            this.dtSROMemberServicesHistory.EditEnabled = true;
            this.dtSROMemberServicesHistory.EditVisible = true;
            this.dtSROMemberServicesHistory.EnterOnBasisVisible = false;
            this.dtSROMemberServicesHistory.Location = new System.Drawing.Point(52, 3);
            this.dtSROMemberServicesHistory.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtSROMemberServicesHistory.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtSROMemberServicesHistory.Name = "dtSROMemberServicesHistory";
            this.dtSROMemberServicesHistory.RefreshVisible = false;
            this.dtSROMemberServicesHistory.SaveEnabled = false;
            this.dtSROMemberServicesHistory.SaveVisible = false;
            this.dtSROMemberServicesHistory.Size = new System.Drawing.Size(84, 42);
            this.dtSROMemberServicesHistory.TabIndex = 30;
            this.dtSROMemberServicesHistory.UndeleteVisible = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 48);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.sgvServices);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.sgvEntryApplicationServiceDetail);
            this.splitContainer3.Size = new System.Drawing.Size(309, 480);
            this.splitContainer3.SplitterDistance = 291;
            this.splitContainer3.TabIndex = 26;
            // 
            // sgvServices
            // 
            this.sgvServices.AllowUserToAddRows = false;
            this.sgvServices.AllowUserToDeleteRows = false;
            this.sgvServices.AllowUserToResizeRows = false;
            this.sgvServices.AutoGenerateColumns = false;
            this.sgvServices.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.sgvServices.BackgroundColor = System.Drawing.Color.LightGray;
            this.sgvServices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sgvServices.Caption = null;
            this.sgvServices.CategoryBackColor = System.Drawing.Color.AliceBlue;
            this.sgvServices.CategoryFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sgvServices.CategoryForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.sgvServices.DataSourceName = null;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sgvServices.DefaultCellStyle = dataGridViewCellStyle10;
            this.sgvServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgvServices.EnableHeadersVisualStyles = false;
            this.sgvServices.IsAtomVisible = true;
            this.sgvServices.IsDangerousVisible = true;
            this.sgvServices.IsSimpleVisible = true;
            this.sgvServices.IsUniqueVisible = true;
            this.sgvServices.Location = new System.Drawing.Point(0, 0);
            this.sgvServices.Name = "sgvServices";
            this.sgvServices.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvServices.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.sgvServices.RowHeadersVisible = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.sgvServices.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.sgvServices.ServiceBackColor = System.Drawing.Color.AliceBlue;
            this.sgvServices.ServiceFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sgvServices.ServiceForeColor = System.Drawing.SystemColors.ControlText;
            this.sgvServices.ServicesCheckState = TelreDor.WCFServer.DAL.Enums.EServicesCheckState.Approved;
            this.sgvServices.Size = new System.Drawing.Size(309, 291);
            this.sgvServices.TabIndex = 0;
            // 
            // sgvEntryApplicationServiceDetail
            // 
            this.sgvEntryApplicationServiceDetail.AllowUserToAddRows = false;
            this.sgvEntryApplicationServiceDetail.AllowUserToDeleteRows = false;
            this.sgvEntryApplicationServiceDetail.AllowUserToOrderColumns = true;
            this.sgvEntryApplicationServiceDetail.AllowUserToResizeRows = false;
            this.sgvEntryApplicationServiceDetail.AutoGenerateColumns = false;
            this.sgvEntryApplicationServiceDetail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.sgvEntryApplicationServiceDetail.BackgroundColor = System.Drawing.Color.LightGray;
            this.sgvEntryApplicationServiceDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sgvEntryApplicationServiceDetail.Caption = null;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvEntryApplicationServiceDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.sgvEntryApplicationServiceDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntryApplicationServiceDetailCode,
            this.colEntryApplicationServiceDetailFullName});
            this.sgvEntryApplicationServiceDetail.DataSourceName = null;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sgvEntryApplicationServiceDetail.DefaultCellStyle = dataGridViewCellStyle14;
            this.sgvEntryApplicationServiceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgvEntryApplicationServiceDetail.EnableHeadersVisualStyles = false;
            this.sgvEntryApplicationServiceDetail.Location = new System.Drawing.Point(0, 0);
            this.sgvEntryApplicationServiceDetail.Name = "sgvEntryApplicationServiceDetail";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvEntryApplicationServiceDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            this.sgvEntryApplicationServiceDetail.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.sgvEntryApplicationServiceDetail.Size = new System.Drawing.Size(309, 185);
            this.sgvEntryApplicationServiceDetail.TabIndex = 0;
            // 
            // colEntryApplicationServiceDetailCode
            // 
            this.colEntryApplicationServiceDetailCode.DataPropertyName = "Code";
            this.colEntryApplicationServiceDetailCode.HeaderText = "Код";
            this.colEntryApplicationServiceDetailCode.MaxInputLength = 50;
            this.colEntryApplicationServiceDetailCode.Name = "colEntryApplicationServiceDetailCode";
            this.colEntryApplicationServiceDetailCode.ReadOnly = true;
            // 
            // colEntryApplicationServiceDetailFullName
            // 
            this.colEntryApplicationServiceDetailFullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEntryApplicationServiceDetailFullName.DataPropertyName = "FullName";
            this.colEntryApplicationServiceDetailFullName.HeaderText = "Наименование";
            this.colEntryApplicationServiceDetailFullName.MaxInputLength = 255;
            this.colEntryApplicationServiceDetailFullName.Name = "colEntryApplicationServiceDetailFullName";
            this.colEntryApplicationServiceDetailFullName.ReadOnly = true;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.vtbFilterServices);
            this.panel13.Controls.Add(this.label2);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(309, 27);
            this.panel13.TabIndex = 3;
            // 
            // vtbFilterServices
            // 
            this.vtbFilterServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbFilterServices.BackColor = System.Drawing.Color.White;
            this.vtbFilterServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFilterServices.Location = new System.Drawing.Point(76, 4);
            this.vtbFilterServices.Name = "vtbFilterServices";
            this.vtbFilterServices.Size = new System.Drawing.Size(218, 20);
            this.vtbFilterServices.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Фильтр:";
            // 
            // lblCertificate
            // 
            this.lblCertificate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCertificate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCertificate.Location = new System.Drawing.Point(0, 0);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCertificate.Size = new System.Drawing.Size(309, 21);
            this.lblCertificate.TabIndex = 25;
            this.lblCertificate.Text = "Допуск № X-XXX-XXX-XXXX";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.vcbGeneralValueId);
            this.panel39.Controls.Add(this.label39);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel39.Location = new System.Drawing.Point(0, 528);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(309, 32);
            this.panel39.TabIndex = 6;
            // 
            // vcbGeneralValueId
            // 
            this.vcbGeneralValueId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbGeneralValueId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbGeneralValueId.Enabled = false;
            this.vcbGeneralValueId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbGeneralValueId.FormattingEnabled = true;
            this.vcbGeneralValueId.Location = new System.Drawing.Point(76, 5);
            this.vcbGeneralValueId.Name = "vcbGeneralValueId";
            this.vcbGeneralValueId.Size = new System.Drawing.Size(218, 21);
            this.vcbGeneralValueId.TabIndex = 13;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 9);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(64, 13);
            this.label39.TabIndex = 14;
            this.label39.Text = "Генподряд:";
            // 
            // _tpWorkers
            // 
            this._tpWorkers.Controls.Add(this.vtcStaff);
            this._tpWorkers.HeaderFont = null;
            this._tpWorkers.Location = new System.Drawing.Point(4, 23);
            this._tpWorkers.Name = "_tpWorkers";
            this._tpWorkers.Size = new System.Drawing.Size(1084, 563);
            this._tpWorkers.TabIndex = 4;
            this._tpWorkers.Text = "Кадры";
            // 
            // vtcStaff
            // 
            this.vtcStaff.Appearance = Dotnetrix.Controls.TabAppearanceEX.Toolbar;
            this.vtcStaff.Controls.Add(this.tpStaff);
            this.vtcStaff.Controls.Add(this.tpWorkersCalc);
            this.vtcStaff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtcStaff.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.vtcStaff.Location = new System.Drawing.Point(0, 0);
            this.vtcStaff.Name = "vtcStaff";
            this.vtcStaff.Padding = new System.Drawing.Point(3, 0);
            this.vtcStaff.Size = new System.Drawing.Size(1084, 563);
            this.vtcStaff.TabIndex = 1;
            this.vtcStaff.UseVisualStyles = false;
            this.vtcStaff.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.OnTabContolSelectedIndexChanging);
            // 
            // tpStaff
            // 
            this.tpStaff.Controls.Add(this.splitContainer5);
            this.tpStaff.Controls.Add(this.staffToolbarPanel);
            this.tpStaff.HeaderFont = null;
            this.tpStaff.Location = new System.Drawing.Point(4, 23);
            this.tpStaff.Name = "tpStaff";
            this.tpStaff.Size = new System.Drawing.Size(1076, 536);
            this.tpStaff.TabIndex = 3;
            this.tpStaff.Text = "Сотрудники";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(0, 95);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.dgvStaff);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.btnWrokerRecommendations);
            this.splitContainer5.Size = new System.Drawing.Size(1076, 441);
            this.splitContainer5.SplitterDistance = 408;
            this.splitContainer5.TabIndex = 3;
            // 
            // dgvStaff
            // 
            this.dgvStaff.AllowUserToAddRows = false;
            this.dgvStaff.AllowUserToDeleteRows = false;
            this.dgvStaff.AllowUserToOrderColumns = true;
            this.dgvStaff.AllowUserToResizeRows = false;
            this.dgvStaff.AutoGenerateColumns = false;
            this.dgvStaff.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvStaff.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStaff.Caption = "Сотрудники";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvStaff.ColumnHeadersHeight = 58;
            this.dgvStaff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGeneralWorkerMemberCategoryId,
            this.multilineTextboxColumn1,
            this.colGeneralWorkerFIO,
            this.colGeneralWorkerPosition,
            this.colWorkerDivisions,
            this.colGeneralWorkerEducationCustom,
            this.colGeneralWorkerExpCustom,
            this.colGeneralWorkerTrainingSummaryCustom,
            this.colStaffIsOS,
            this.colStaffIsOSR,
            this.colGeneralWorkerEdOrgComment,
            this.colGeneralWorkerFitEmpty});
            this.dgvStaff.DataSourceName = null;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvStaff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStaff.EnableHeadersVisualStyles = false;
            this.dgvStaff.Location = new System.Drawing.Point(0, 0);
            this.dgvStaff.Name = "dgvStaff";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvStaff.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvStaff.RowTemplate.Height = 50;
            this.dgvStaff.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaff.Size = new System.Drawing.Size(1076, 408);
            this.dgvStaff.TabIndex = 2;
            // 
            // colGeneralWorkerMemberCategoryId
            // 
            this.colGeneralWorkerMemberCategoryId.DataPropertyName = "MemberCategoryId";
            this.colGeneralWorkerMemberCategoryId.GetOnlyMode = false;
            this.colGeneralWorkerMemberCategoryId.HeaderText = "Категория";
            this.colGeneralWorkerMemberCategoryId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberCategory;
            this.colGeneralWorkerMemberCategoryId.Name = "colGeneralWorkerMemberCategoryId";
            this.colGeneralWorkerMemberCategoryId.ReadOnly = true;
            this.colGeneralWorkerMemberCategoryId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGeneralWorkerMemberCategoryId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // multilineTextboxColumn1
            // 
            this.multilineTextboxColumn1.DataPropertyName = "WorkerServices";
            this.multilineTextboxColumn1.HeaderText = "Закреплённые работы";
            this.multilineTextboxColumn1.Name = "multilineTextboxColumn1";
            this.multilineTextboxColumn1.ReadOnly = true;
            // 
            // colGeneralWorkerFIO
            // 
            this.colGeneralWorkerFIO.DataPropertyName = "FIO";
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colGeneralWorkerFIO.DefaultCellStyle = dataGridViewCellStyle21;
            this.colGeneralWorkerFIO.HeaderText = "Фамилия, имя, отчество";
            this.colGeneralWorkerFIO.MaxInputLength = 500;
            this.colGeneralWorkerFIO.Name = "colGeneralWorkerFIO";
            this.colGeneralWorkerFIO.ReadOnly = true;
            // 
            // colGeneralWorkerPosition
            // 
            this.colGeneralWorkerPosition.DataPropertyName = "WorkerPosition";
            this.colGeneralWorkerPosition.HeaderText = "Должность";
            this.colGeneralWorkerPosition.MaxInputLength = 255;
            this.colGeneralWorkerPosition.Name = "colGeneralWorkerPosition";
            this.colGeneralWorkerPosition.ReadOnly = true;
            // 
            // colWorkerDivisions
            // 
            this.colWorkerDivisions.DataPropertyName = "WorkerDivisions";
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colWorkerDivisions.DefaultCellStyle = dataGridViewCellStyle22;
            this.colWorkerDivisions.HeaderText = "Структурное подразделение";
            this.colWorkerDivisions.Name = "colWorkerDivisions";
            this.colWorkerDivisions.ReadOnly = true;
            this.colWorkerDivisions.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colGeneralWorkerEducationCustom
            // 
            this.colGeneralWorkerEducationCustom.DataPropertyName = "EducationSummaryCustom";
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle23.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colGeneralWorkerEducationCustom.DefaultCellStyle = dataGridViewCellStyle23;
            this.colGeneralWorkerEducationCustom.FillWeight = 200F;
            this.colGeneralWorkerEducationCustom.HeaderText = "Образование, наименование учебного заведения, дата окончания, наименование и код " +
    "специальности, № диплома";
            this.colGeneralWorkerEducationCustom.LinkDelimeter = "\r\n";
            this.colGeneralWorkerEducationCustom.Name = "colGeneralWorkerEducationCustom";
            this.colGeneralWorkerEducationCustom.ReadOnly = true;
            this.colGeneralWorkerEducationCustom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colGeneralWorkerEducationCustom.Width = 200;
            // 
            // colGeneralWorkerExpCustom
            // 
            this.colGeneralWorkerExpCustom.DataPropertyName = "Experience";
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle24.Padding = new System.Windows.Forms.Padding(2);
            this.colGeneralWorkerExpCustom.DefaultCellStyle = dataGridViewCellStyle24;
            this.colGeneralWorkerExpCustom.HeaderText = "Стаж работы общий";
            this.colGeneralWorkerExpCustom.LinkDelimeter = "\r\n";
            this.colGeneralWorkerExpCustom.Name = "colGeneralWorkerExpCustom";
            this.colGeneralWorkerExpCustom.ReadOnly = true;
            this.colGeneralWorkerExpCustom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGeneralWorkerExpCustom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colGeneralWorkerTrainingSummaryCustom
            // 
            this.colGeneralWorkerTrainingSummaryCustom.DataPropertyName = "TrainingSummaryCustom";
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle25.Padding = new System.Windows.Forms.Padding(2);
            this.colGeneralWorkerTrainingSummaryCustom.DefaultCellStyle = dataGridViewCellStyle25;
            this.colGeneralWorkerTrainingSummaryCustom.FillWeight = 200F;
            this.colGeneralWorkerTrainingSummaryCustom.HeaderText = "Сведения о повышении квалификации, профессиональной переподготовке, название учеб" +
    "ного центра (№ док., срок действия)";
            this.colGeneralWorkerTrainingSummaryCustom.LinkDelimeter = "\r\n";
            this.colGeneralWorkerTrainingSummaryCustom.Name = "colGeneralWorkerTrainingSummaryCustom";
            this.colGeneralWorkerTrainingSummaryCustom.ReadOnly = true;
            this.colGeneralWorkerTrainingSummaryCustom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGeneralWorkerTrainingSummaryCustom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colGeneralWorkerTrainingSummaryCustom.Width = 200;
            // 
            // colStaffIsOS
            // 
            this.colStaffIsOS.DataPropertyName = "IsOS";
            this.colStaffIsOS.HeaderText = "ОС";
            this.colStaffIsOS.Name = "colStaffIsOS";
            this.colStaffIsOS.ReadOnly = true;
            this.colStaffIsOS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colStaffIsOSR
            // 
            this.colStaffIsOSR.DataPropertyName = "IsOSR";
            this.colStaffIsOSR.HeaderText = "ОСР";
            this.colStaffIsOSR.Name = "colStaffIsOSR";
            this.colStaffIsOSR.ReadOnly = true;
            this.colStaffIsOSR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colGeneralWorkerEdOrgComment
            // 
            this.colGeneralWorkerEdOrgComment.DataPropertyName = "Description";
            this.colGeneralWorkerEdOrgComment.HeaderText = "Примечание";
            this.colGeneralWorkerEdOrgComment.MaxInputLength = 255;
            this.colGeneralWorkerEdOrgComment.Name = "colGeneralWorkerEdOrgComment";
            this.colGeneralWorkerEdOrgComment.ReadOnly = true;
            // 
            // colGeneralWorkerFitEmpty
            // 
            this.colGeneralWorkerFitEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colGeneralWorkerFitEmpty.HeaderText = "";
            this.colGeneralWorkerFitEmpty.Name = "colGeneralWorkerFitEmpty";
            this.colGeneralWorkerFitEmpty.ReadOnly = true;
            // 
            // btnWrokerRecommendations
            // 
            this.btnWrokerRecommendations.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnWrokerRecommendations.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWrokerRecommendations.BackgroundImage")));
            this.btnWrokerRecommendations.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWrokerRecommendations.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnWrokerRecommendations.FlatAppearance.BorderSize = 0;
            this.btnWrokerRecommendations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWrokerRecommendations.Location = new System.Drawing.Point(952, 3);
            this.btnWrokerRecommendations.Name = "btnWrokerRecommendations";
            this.btnWrokerRecommendations.Size = new System.Drawing.Size(121, 23);
            this.btnWrokerRecommendations.TabIndex = 0;
            this.btnWrokerRecommendations.Text = "Журнал замечаний";
            this.btnWrokerRecommendations.UseVisualStyleBackColor = true;
            this.btnWrokerRecommendations.Click += new System.EventHandler(this.btnWrokerRecommendations_Click);
            // 
            // staffToolbarPanel
            // 
            this.staffToolbarPanel.Controls.Add(this.lblWorkerFIO);
            this.staffToolbarPanel.Controls.Add(this.vktbWorkerFIO);
            this.staffToolbarPanel.Controls.Add(this.label57);
            this.staffToolbarPanel.Controls.Add(this.label54);
            this.staffToolbarPanel.Controls.Add(this.lluMemberCategory);
            this.staffToolbarPanel.Controls.Add(this.lblMemberCategory);
            this.staffToolbarPanel.Controls.Add(this.lluWorkerServiceId);
            this.staffToolbarPanel.Controls.Add(this.lluWorkerCategoryId);
            this.staffToolbarPanel.Controls.Add(this.chkOS);
            this.staffToolbarPanel.Controls.Add(this.chkOSR);
            this.staffToolbarPanel.Controls.Add(this.lluSROStaff);
            this.staffToolbarPanel.Controls.Add(this.lblSROStaff);
            this.staffToolbarPanel.Controls.Add(this.staffToolbar);
            this.staffToolbarPanel.Controls.Add(this.ctbStaff);
            this.staffToolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.staffToolbarPanel.Location = new System.Drawing.Point(0, 0);
            this.staffToolbarPanel.Name = "staffToolbarPanel";
            this.staffToolbarPanel.Size = new System.Drawing.Size(1076, 95);
            this.staffToolbarPanel.TabIndex = 0;
            // 
            // lblWorkerFIO
            // 
            this.lblWorkerFIO.AutoSize = true;
            this.lblWorkerFIO.Location = new System.Drawing.Point(184, 71);
            this.lblWorkerFIO.Name = "lblWorkerFIO";
            this.lblWorkerFIO.Size = new System.Drawing.Size(87, 13);
            this.lblWorkerFIO.TabIndex = 54;
            this.lblWorkerFIO.Text = "Поиск по ФИО:";
            // 
            // vktbWorkerFIO
            // 
            this.vktbWorkerFIO.BackColor = System.Drawing.Color.White;
            this.vktbWorkerFIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbWorkerFIO.Location = new System.Drawing.Point(320, 69);
            this.vktbWorkerFIO.Name = "vktbWorkerFIO";
            this.vktbWorkerFIO.Size = new System.Drawing.Size(284, 20);
            this.vktbWorkerFIO.TabIndex = 53;
            this.vktbWorkerFIO.TextChanged += new System.EventHandler(this.vktbWorkerFIO_TextChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(610, 48);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(48, 13);
            this.label57.TabIndex = 52;
            this.label57.Text = "Работы:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(184, 48);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(69, 13);
            this.label54.TabIndex = 51;
            this.label54.Text = "Виды работ:";
            // 
            // lluMemberCategory
            // 
            this.lluMemberCategory.BackColor = System.Drawing.SystemColors.Control;
            this.lluMemberCategory.IsClearable = false;
            this.lluMemberCategory.Location = new System.Drawing.Point(320, 22);
            this.lluMemberCategory.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberCategory;
            this.lluMemberCategory.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluMemberCategory.MaxLenght = 32767;
            this.lluMemberCategory.MinimumSize = new System.Drawing.Size(20, 20);
        }
    }
}
