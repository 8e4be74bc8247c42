namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    partial class ParentMemberView
    {
        private void InitializeComponentPart10()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle67.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle67.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle67.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle67.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle67.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawCourtCase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle67;
            this.dgvLawCourtCase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberLawCourtCaseIssue,
            this.colSROMemberLawCourtCaseDescription,
            this.colEmpty11});
            this.dgvLawCourtCase.DataSourceName = null;
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle68.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle68.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle68.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle68.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle68.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLawCourtCase.DefaultCellStyle = dataGridViewCellStyle68;
            this.dgvLawCourtCase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLawCourtCase.EnableHeadersVisualStyles = false;
            this.dgvLawCourtCase.Location = new System.Drawing.Point(3, 64);
            this.dgvLawCourtCase.Name = "dgvLawCourtCase";
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle69.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle69.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle69.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle69.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle69.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawCourtCase.RowHeadersDefaultCellStyle = dataGridViewCellStyle69;
            dataGridViewCellStyle70.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvLawCourtCase.RowsDefaultCellStyle = dataGridViewCellStyle70;
            this.dgvLawCourtCase.Size = new System.Drawing.Size(1070, 195);
            this.dgvLawCourtCase.TabIndex = 9;
            // 
            // colSROMemberLawCourtCaseIssue
            // 
            this.colSROMemberLawCourtCaseIssue.DataPropertyName = "Issue";
            this.colSROMemberLawCourtCaseIssue.HeaderText = "Предмет спора";
            this.colSROMemberLawCourtCaseIssue.Name = "colSROMemberLawCourtCaseIssue";
            this.colSROMemberLawCourtCaseIssue.ReadOnly = true;
            // 
            // colSROMemberLawCourtCaseDescription
            // 
            this.colSROMemberLawCourtCaseDescription.DataPropertyName = "Description";
            this.colSROMemberLawCourtCaseDescription.HeaderText = "Описание";
            this.colSROMemberLawCourtCaseDescription.Name = "colSROMemberLawCourtCaseDescription";
            this.colSROMemberLawCourtCaseDescription.ReadOnly = true;
            //
            // colEmpty11
            // 
            this.colEmpty11.HeaderText = "";
            this.colEmpty11.Name = "colEmpty11";
            this.colEmpty11.ReadOnly = true;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.lluSROLawCourtCase);
            this.panel30.Controls.Add(this.lblSROLawCourtCase);
            this.panel30.Controls.Add(this.ctbLawCourtCase);
            this.panel30.Controls.Add(this.dtbLawCourtCase);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(3, 16);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(1070, 48);
            this.panel30.TabIndex = 8;
            // 
            // lluSROLawCourtCase
            // 
            this.lluSROLawCourtCase.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROLawCourtCase.IsClearable = false;
            this.lluSROLawCourtCase.Location = new System.Drawing.Point(229, 13);
            this.lluSROLawCourtCase.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROLawCourtCase.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROLawCourtCase.MaxLenght = 32767;
            this.lluSROLawCourtCase.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROLawCourtCase.Multiline = false;
            this.lluSROLawCourtCase.Name = "lluSROLawCourtCase";
            this.lluSROLawCourtCase.SelectedValue = null;
            this.lluSROLawCourtCase.Size = new System.Drawing.Size(215, 20);
            this.lluSROLawCourtCase.TabIndex = 5;
            // 
            // lblSROLawCourtCase
            // 
            this.lblSROLawCourtCase.AutoSize = true;
            this.lblSROLawCourtCase.Location = new System.Drawing.Point(191, 17);
            this.lblSROLawCourtCase.Name = "lblSROLawCourtCase";
            this.lblSROLawCourtCase.Size = new System.Drawing.Size(32, 13);
            this.lblSROLawCourtCase.TabIndex = 4;
            this.lblSROLawCourtCase.Text = "СРО:";
            // 
            // ctbLawCourtCase
            // 
            this.ctbLawCourtCase.AutoSize = true;
            this.ctbLawCourtCase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbLawCourtCase.ExitEnabled = false;
            this.ctbLawCourtCase.ExitVisible = false;
            this.ctbLawCourtCase.ExportedToExcelDataGrid = this.dgvLawCourtCase;
            this.ctbLawCourtCase.ExportToExcelEnabled = true;
            this.ctbLawCourtCase.ExportToWordEnabled = true;
            this.ctbLawCourtCase.Location = new System.Drawing.Point(3, 3);
            this.ctbLawCourtCase.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbLawCourtCase.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbLawCourtCase.Name = "ctbLawCourtCase";
            this.ctbLawCourtCase.PrintVisible = false;
            this.ctbLawCourtCase.Size = new System.Drawing.Size(42, 42);
            this.ctbLawCourtCase.TabIndex = 3;
            this.ctbLawCourtCase.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dtbLawCourtCase
            // 
            this.dtbLawCourtCase.AddEnabled = true;
            this.dtbLawCourtCase.AddVisible = true;
            this.dtbLawCourtCase.AutoSize = true;
            this.dtbLawCourtCase.CopyEnabled = true;
            this.dtbLawCourtCase.CopyVisible = false;
            this.dtbLawCourtCase.DeleteEnabled = true;
            this.dtbLawCourtCase.DeleteVisible = true;
            this.dtbLawCourtCase.DocumentBindingAutoVisibility = false;
            this.dtbLawCourtCase.DocumentBindingEnabled = false;
            this.dtbLawCourtCase.DocumentBindingVisible = false;
            this.dtbLawCourtCase.EditEnabled = true;
            this.dtbLawCourtCase.EditVisible = false;
            this.dtbLawCourtCase.EnterOnBasisVisible = false;
            this.dtbLawCourtCase.Location = new System.Drawing.Point(51, 3);
            this.dtbLawCourtCase.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtbLawCourtCase.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtbLawCourtCase.Name = "dtbLawCourtCase";
            this.dtbLawCourtCase.RefreshVisible = false;
            this.dtbLawCourtCase.SaveEnabled = true;
            this.dtbLawCourtCase.SaveVisible = false;
            this.dtbLawCourtCase.Size = new System.Drawing.Size(126, 42);
            this.dtbLawCourtCase.TabIndex = 2;
            this.dtbLawCourtCase.UndeleteVisible = false;

            this.groupBox15.Controls.Add(this.dgvLawCourtCaseHistory);
            this.groupBox15.Controls.Add(this.panel31);
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox15.Location = new System.Drawing.Point(0, 0);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1076, 270);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "За последние 3 года";
            // 
            // dgvLawCourtCaseHistory
            // 
            this.dgvLawCourtCaseHistory.AllowUserToAddRows = false;
            this.dgvLawCourtCaseHistory.AllowUserToDeleteRows = false;
            this.dgvLawCourtCaseHistory.AllowUserToOrderColumns = true;
            this.dgvLawCourtCaseHistory.AllowUserToResizeRows = false;
            this.dgvLawCourtCaseHistory.AutoGenerateColumns = false;
            this.dgvLawCourtCaseHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLawCourtCaseHistory.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvLawCourtCaseHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLawCourtCaseHistory.Caption = "Судебные дела. За посл. 3 года";
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle71.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle71.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle71.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle71.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle71.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawCourtCaseHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle71;
            this.dgvLawCourtCaseHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberLawCourtCaseHistoryDescisionAdditionalInfo,
            this.colSROMemberLawCourtCaseHistoryIssue,
            this.colSROMemberLawCourtCaseHistoryDescision,
            this.colSROMemberLawCourtCaseHistoryDateBegin,
            this.colSROMemberLawCourtCaseHistoryDateEnd,
            this.colEmpty12});
            this.dgvLawCourtCaseHistory.DataSourceName = null;
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle72.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle72.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle72.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle72.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle72.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLawCourtCaseHistory.DefaultCellStyle = dataGridViewCellStyle72;
            this.dgvLawCourtCaseHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLawCourtCaseHistory.EnableHeadersVisualStyles = false;
            this.dgvLawCourtCaseHistory.Location = new System.Drawing.Point(3, 64);
            this.dgvLawCourtCaseHistory.Name = "dgvLawCourtCaseHistory";
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle73.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle73.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle73.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle73.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLawCourtCaseHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle73;
            dataGridViewCellStyle74.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvLawCourtCaseHistory.RowsDefaultCellStyle = dataGridViewCellStyle74;
            this.dgvLawCourtCaseHistory.Size = new System.Drawing.Size(1070, 203);
            this.dgvLawCourtCaseHistory.TabIndex = 9;
            // 
            // colSROMemberLawCourtCaseHistoryDescisionAdditionalInfo
            // 
            this.colSROMemberLawCourtCaseHistoryDescisionAdditionalInfo.DataPropertyName = "DescisionAdditionalInfo";
            this.colSROMemberLawCourtCaseHistoryDescisionAdditionalInfo.HeaderText = "Описание результата";
            this.colSROMemberLawCourtCaseHistoryDescisionAdditionalInfo.Name = "colSROMemberLawCourtCaseHistoryDescisionAdditionalInfo";
            // 
            // colSROMemberLawCourtCaseHistoryIssue
            // 
            this.colSROMemberLawCourtCaseHistoryIssue.DataPropertyName = "Issue";
            this.colSROMemberLawCourtCaseHistoryIssue.HeaderText = "Предмет спора";
            this.colSROMemberLawCourtCaseHistoryIssue.Name = "colSROMemberLawCourtCaseHistoryIssue";
            // 
            // colSROMemberLawCourtCaseHistoryDescision
            // 
            this.colSROMemberLawCourtCaseHistoryDescision.DataPropertyName = "Descision";
            this.colSROMemberLawCourtCaseHistoryDescision.HeaderText = "Решение по делу";
            this.colSROMemberLawCourtCaseHistoryDescision.Name = "colSROMemberLawCourtCaseHistoryDescision";
            // 
            // colSROMemberLawCourtCaseHistoryDateBegin
            // 
            this.colSROMemberLawCourtCaseHistoryDateBegin.DataPropertyName = "DateBegin";
            this.colSROMemberLawCourtCaseHistoryDateBegin.HeaderText = "Дата начала рассмотрения дела";
            this.colSROMemberLawCourtCaseHistoryDateBegin.Name = "colSROMemberLawCourtCaseHistoryDateBegin";
            this.colSROMemberLawCourtCaseHistoryDateBegin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberLawCourtCaseHistoryDateBegin.ShowCheckBox = false;
            this.colSROMemberLawCourtCaseHistoryDateBegin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberLawCourtCaseHistoryDateBegin.UseDetailedTime = false;
            this.colSROMemberLawCourtCaseHistoryDateBegin.UseTime = false;
            // 
            // colSROMemberLawCourtCaseHistoryDateEnd
            // 
            this.colSROMemberLawCourtCaseHistoryDateEnd.DataPropertyName = "DateEnd";
            this.colSROMemberLawCourtCaseHistoryDateEnd.HeaderText = "Дата принятия решения по делу";
            this.colSROMemberLawCourtCaseHistoryDateEnd.Name = "colSROMemberLawCourtCaseHistoryDateEnd";
            this.colSROMemberLawCourtCaseHistoryDateEnd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberLawCourtCaseHistoryDateEnd.ShowCheckBox = false;
            this.colSROMemberLawCourtCaseHistoryDateEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberLawCourtCaseHistoryDateEnd.UseDetailedTime = false;
            this.colSROMemberLawCourtCaseHistoryDateEnd.UseTime = false;
            // 
            // colEmpty12
            // 
            this.colEmpty12.HeaderText = "";
            this.colEmpty12.Name = "colEmpty12";
            this.colEmpty12.ReadOnly = true;

            this.panel31.Controls.Add(this.lluSROLawCourtCaseHistory);
            this.panel31.Controls.Add(this.lblSROLawCourtCaseHistory);
            this.panel31.Controls.Add(this.ctbLawCourtCaseHistory);
            this.panel31.Controls.Add(this.dtbLawCourtCaseHistory);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(3, 16);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(1070, 48);
            this.panel31.TabIndex = 8;
            // 
            // lluSROLawCourtCaseHistory
            // 
            this.lluSROLawCourtCaseHistory.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROLawCourtCaseHistory.IsClearable = false;
            this.lluSROLawCourtCaseHistory.Location = new System.Drawing.Point(229, 14);
            this.lluSROLawCourtCaseHistory.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROLawCourtCaseHistory.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROLawCourtCaseHistory.MaxLenght = 32767;
            this.lluSROLawCourtCaseHistory.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROLawCourtCaseHistory.Multiline = false;
            this.lluSROLawCourtCaseHistory.Name = "lluSROLawCourtCaseHistory";
            this.lluSROLawCourtCaseHistory.SelectedValue = null;
            this.lluSROLawCourtCaseHistory.Size = new System.Drawing.Size(215, 20);
            this.lluSROLawCourtCaseHistory.TabIndex = 7;
            // 
            // lblSROLawCourtCaseHistory
            // 
            this.lblSROLawCourtCaseHistory.AutoSize = true;
            this.lblSROLawCourtCaseHistory.Location = new System.Drawing.Point(191, 18);
            this.lblSROLawCourtCaseHistory.Name = "lblSROLawCourtCaseHistory";
            this.lblSROLawCourtCaseHistory.Size = new System.Drawing.Size(32, 13);
            this.lblSROLawCourtCaseHistory.TabIndex = 6;
            this.lblSROLawCourtCaseHistory.Text = "СРО:";
            // 
            // ctbLawCourtCaseHistory
            // 
            this.ctbLawCourtCaseHistory.AutoSize = true;
            this.ctbLawCourtCaseHistory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbLawCourtCaseHistory.ExitEnabled = false;
            this.ctbLawCourtCaseHistory.ExitVisible = false;
            this.ctbLawCourtCaseHistory.ExportedToExcelDataGrid = this.dgvLawCourtCaseHistory;
            this.ctbLawCourtCaseHistory.ExportToExcelEnabled = true;
            this.ctbLawCourtCaseHistory.ExportToWordEnabled = true;
            this.ctbLawCourtCaseHistory.Location = new System.Drawing.Point(3, 3);
            this.ctbLawCourtCaseHistory.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbLawCourtCaseHistory.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbLawCourtCaseHistory.Name = "ctbLawCourtCaseHistory";
            this.ctbLawCourtCaseHistory.PrintVisible = false;
            this.ctbLawCourtCaseHistory.Size = new System.Drawing.Size(42, 42);
            this.ctbLawCourtCaseHistory.TabIndex = 3;
            this.ctbLawCourtCaseHistory.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dtbLawCourtCaseHistory
            // 
            this.dtbLawCourtCaseHistory.AddEnabled = true;
            this.dtbLawCourtCaseHistory.AddVisible = true;
            this.dtbLawCourtCaseHistory.AutoSize = true;
            this.dtbLawCourtCaseHistory.CopyEnabled = true;
            this.dtbLawCourtCaseHistory.CopyVisible = false;
            this.dtbLawCourtCaseHistory.DeleteEnabled = true;
            this.dtbLawCourtCaseHistory.DeleteVisible = true;
            this.dtbLawCourtCaseHistory.DocumentBindingAutoVisibility = false;
            this.dtbLawCourtCaseHistory.DocumentBindingEnabled = false;
            this.dtbLawCourtCaseHistory.DocumentBindingVisible = false;
            this.dtbLawCourtCaseHistory.EditEnabled = true;
            this.dtbLawCourtCaseHistory.EditVisible = false;
            this.dtbLawCourtCaseHistory.EnterOnBasisVisible = false;
            this.dtbLawCourtCaseHistory.Location = new System.Drawing.Point(51, 3);
            this.dtbLawCourtCaseHistory.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtbLawCourtCaseHistory.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtbLawCourtCaseHistory.Name = "dtbLawCourtCaseHistory";
            this.dtbLawCourtCaseHistory.RefreshVisible = false;
            this.dtbLawCourtCaseHistory.SaveEnabled = true;
            this.dtbLawCourtCaseHistory.SaveVisible = false;
            this.dtbLawCourtCaseHistory.Size = new System.Drawing.Size(126, 42);
            this.dtbLawCourtCaseHistory.TabIndex = 2;
            this.dtbLawCourtCaseHistory.UndeleteVisible = false;
                      
            this._tpInformation.Controls.Add(this.dgvSROMemberFormInformationDocument);
            this._tpInformation.Controls.Add(this.panel16);
            this._tpInformation.HeaderFont = null;
            this._tpInformation.Location = new System.Drawing.Point(4, 23);
            this._tpInformation.Name = "_tpInformation";
            this._tpInformation.Size = new System.Drawing.Size(1084, 563);
            this._tpInformation.TabIndex = 8;
            this._tpInformation.Text = "Рекомендации";
            // 
            // dgvSROMemberFormInformationDocument
            // 
            this.dgvSROMemberFormInformationDocument.AllowUserToAddRows = false;
            this.dgvSROMemberFormInformationDocument.AllowUserToDeleteRows = false;
            this.dgvSROMemberFormInformationDocument.AllowUserToOrderColumns = true;
            this.dgvSROMemberFormInformationDocument.AllowUserToResizeRows = false;
            this.dgvSROMemberFormInformationDocument.AutoGenerateColumns = false;
            this.dgvSROMemberFormInformationDocument.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvSROMemberFormInformationDocument.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSROMemberFormInformationDocument.Caption = "Рекомендации";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle75.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle75.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle75.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberFormInformationDocument.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle75;
            this.dgvSROMemberFormInformationDocument.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormInformationDocumentFrom,
            this.colSROMemberFormInformationDocumentSubj,
            this.colSROMemberFormInformationDocumentDocumentCountCustom,
            this.colSROMemberFormInformationDocumentEmpty});
            this.dgvSROMemberFormInformationDocument.DataSourceName = null;
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle76.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle76.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle76.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle76.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle76.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSROMemberFormInformationDocument.DefaultCellStyle = dataGridViewCellStyle76;
            this.dgvSROMemberFormInformationDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSROMemberFormInformationDocument.EnableHeadersVisualStyles = false;
            this.dgvSROMemberFormInformationDocument.Location = new System.Drawing.Point(0, 44);
            this.dgvSROMemberFormInformationDocument.Name = "dgvSROMemberFormInformationDocument";
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle77.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle77.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle77.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle77.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle77.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberFormInformationDocument.RowHeadersDefaultCellStyle = dataGridViewCellStyle77;
            dataGridViewCellStyle78.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvSROMemberFormInformationDocument.RowsDefaultCellStyle = dataGridViewCellStyle78;
            this.dgvSROMemberFormInformationDocument.Size = new System.Drawing.Size(1084, 519);
            this.dgvSROMemberFormInformationDocument.TabIndex = 2;
            // 
            // colSROMemberFormInformationDocumentFrom
            // 
            this.colSROMemberFormInformationDocumentFrom.DataPropertyName = "From";
            this.colSROMemberFormInformationDocumentFrom.HeaderText = "От кого";
            this.colSROMemberFormInformationDocumentFrom.Name = "colSROMemberFormInformationDocumentFrom";
            // 
            // colSROMemberFormInformationDocumentSubj
            // 
            this.colSROMemberFormInformationDocumentSubj.DataPropertyName = "Subj";
            this.colSROMemberFormInformationDocumentSubj.HeaderText = "Заголовок";
            this.colSROMemberFormInformationDocumentSubj.Name = "colSROMemberFormInformationDocumentSubj";
            // 
            // colSROMemberFormInformationDocumentDocumentCountCustom
            // 
            this.colSROMemberFormInformationDocumentDocumentCountCustom.DataPropertyName = "DocumentCount";
            this.colSROMemberFormInformationDocumentDocumentCountCustom.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.MemberFormInformationDocument;
            this.colSROMemberFormInformationDocumentDocumentCountCustom.HeaderText = "Эл. копия";
            this.colSROMemberFormInformationDocumentDocumentCountCustom.Name = "colSROMemberFormInformationDocumentDocumentCountCustom";
            this.colSROMemberFormInformationDocumentDocumentCountCustom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormInformationDocumentDocumentCountCustom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

            this.colSROMemberFormInformationDocumentEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSROMemberFormInformationDocumentEmpty.HeaderText = "";
            this.colSROMemberFormInformationDocumentEmpty.Name = "colSROMemberFormInformationDocumentEmpty";
            this.colSROMemberFormInformationDocumentEmpty.ReadOnly = true;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.ctbSROMemberFormInformationDocument);
            this.panel16.Controls.Add(this.dtSROMemberFormInformationDocument);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1084, 44);
            this.panel16.TabIndex = 3;
            // 
            // ctbSROMemberFormInformationDocument
            // 
            this.ctbSROMemberFormInformationDocument.AutoSize = true;
            this.ctbSROMemberFormInformationDocument.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbSROMemberFormInformationDocument.ExitEnabled = false;
            this.ctbSROMemberFormInformationDocument.ExitVisible = false;
            this.ctbSROMemberFormInformationDocument.ExportedToExcelDataGrid = this.dgvSROMemberFormInformationDocument;
            this.ctbSROMemberFormInformationDocument.ExportToExcelEnabled = true;
            this.ctbSROMemberFormInformationDocument.ExportToWordEnabled = true;
            this.ctbSROMemberFormInformationDocument.Location = new System.Drawing.Point(0, 0);
            this.ctbSROMemberFormInformationDocument.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbSROMemberFormInformationDocument.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbSROMemberFormInformationDocument.Name = "ctbSROMemberFormInformationDocument";
            this.ctbSROMemberFormInformationDocument.PrintVisible = false;
            this.ctbSROMemberFormInformationDocument.Size = new System.Drawing.Size(42, 42);
            this.ctbSROMemberFormInformationDocument.TabIndex = 23;
            this.ctbSROMemberFormInformationDocument.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            //
            // dtSROMemberFormInformationDocument
            // 
            this.dtSROMemberFormInformationDocument.AddEnabled = true;
            this.dtSROMemberFormInformationDocument.AddVisible = true;
            this.dtSROMemberFormInformationDocument.AutoSize = true;
            this.dtSROMemberFormInformationDocument.CopyEnabled = true;
            this.dtSROMemberFormInformationDocument.CopyVisible = false;
            this.dtSROMemberFormInformationDocument.DeleteEnabled = true;
            this.dtSROMemberFormInformationDocument.DeleteVisible = true;
            this.dtSROMemberFormInformationDocument.DocumentBindingAutoVisibility = false;
            this.dtSROMemberFormInformationDocument.DocumentBindingEnabled = false;
            this.dtSROMemberFormInformationDocument.DocumentBindingVisible = false;
            this.dtSROMemberFormInformationDocument.EditEnabled = true;
            this.dtSROMemberFormInformationDocument.EditVisible = false;
            this.dtSROMemberFormInformationDocument.EnterOnBasisVisible = false;
            this.dtSROMemberFormInformationDocument.Location = new System.Drawing.Point(48, 0);
            this.dtSROMemberFormInformationDocument.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtSROMemberFormInformationDocument.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtSROMemberFormInformationDocument.Name = "dtSROMemberFormInformationDocument";
            this.dtSROMemberFormInformationDocument.RefreshVisible = false;
            this.dtSROMemberFormInformationDocument.SaveEnabled = false;
            this.dtSROMemberFormInformationDocument.SaveVisible = false;
            this.dtSROMemberFormInformationDocument.Size = new System.Drawing.Size(126, 42);
            this.dtSROMemberFormInformationDocument.TabIndex = 0;
            this.dtSROMemberFormInformationDocument.UndeleteVisible = false;

            this._tpDeveloperObject.Controls.Add(this.dgvSROMemberFormDeveloperObject);
            this._tpDeveloperObject.Controls.Add(this.panel17);
            this._tpDeveloperObject.HeaderFont = null;
            this._tpDeveloperObject.Location = new System.Drawing.Point(4, 23);
            this._tpDeveloperObject.Name = "_tpDeveloperObject";
            this._tpDeveloperObject.Size = new System.Drawing.Size(1084, 563);
            this._tpDeveloperObject.TabIndex = 9;
            this._tpDeveloperObject.Text = "Опыт выполнения работ";
            // 
            // dgvSROMemberFormDeveloperObject
            // 
            this.dgvSROMemberFormDeveloperObject.AllowUserToAddRows = false;
            this.dgvSROMemberFormDeveloperObject.AllowUserToDeleteRows = false;
            this.dgvSROMemberFormDeveloperObject.AllowUserToOrderColumns = true;
            this.dgvSROMemberFormDeveloperObject.AllowUserToResizeRows = false;
            this.dgvSROMemberFormDeveloperObject.AutoGenerateColumns = false;
            this.dgvSROMemberFormDeveloperObject.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvSROMemberFormDeveloperObject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSROMemberFormDeveloperObject.Caption = "Объекты";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle79.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle79.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle79.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle79.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle79.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberFormDeveloperObject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle79;
            this.dgvSROMemberFormDeveloperObject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormDeveloperObjectName,
            this.colSROMemberFormDeveloperObjectAggreementInfo,
            this.colSROMemberFormDeveloperObjectRegion,
            this.SROMemberFormDeveloperObjectCity,
            this.colSROMemberFormDeveloperObjectDateStart,
            this.colSROMemberFormDeveloperObjectDateEnd,
            this.colSROMemberFormDeveloperObjectDescription,
            this.colSROMemberFormDeveloperObjectEmpty});
            this.dgvSROMemberFormDeveloperObject.DataSourceName = null;
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle80.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle80.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle80.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle80.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle80.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSROMemberFormDeveloperObject.DefaultCellStyle = dataGridViewCellStyle80;
            this.dgvSROMemberFormDeveloperObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSROMemberFormDeveloperObject.EnableHeadersVisualStyles = false;
            this.dgvSROMemberFormDeveloperObject.Location = new System.Drawing.Point(0, 44);
            this.dgvSROMemberFormDeveloperObject.Name = "dgvSROMemberFormDeveloperObject";
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle81.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle81.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle81.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle81.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle81.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberFormDeveloperObject.RowHeadersDefaultCellStyle = dataGridViewCellStyle81;
            dataGridViewCellStyle82.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvSROMemberFormDeveloperObject.RowsDefaultCellStyle = dataGridViewCellStyle82;
            this.dgvSROMemberFormDeveloperObject.Size = new System.Drawing.Size(1084, 519);
            this.dgvSROMemberFormDeveloperObject.TabIndex = 5;
            // 
            // colSROMemberFormDeveloperObjectName
            // 
            this.colSROMemberFormDeveloperObjectName.DataPropertyName = "Name";
            this.colSROMemberFormDeveloperObjectName.HeaderText = "Наименование объекта строительства";
            this.colSROMemberFormDeveloperObjectName.Name = "colSROMemberFormDeveloperObjectName";
            this.colSROMemberFormDeveloperObjectName.ReadOnly = true;
            // 
            // colSROMemberFormDeveloperObjectAggreementInfo
            // 
            this.colSROMemberFormDeveloperObjectAggreementInfo.DataPropertyName = "AggreementInfo";
            this.colSROMemberFormDeveloperObjectAggreementInfo.HeaderText = "Договор";
            this.colSROMemberFormDeveloperObjectAggreementInfo.Name = "colSROMemberFormDeveloperObjectAggreementInfo";
            //
            // colSROMemberFormDeveloperObjectRegion
            // 
            this.colSROMemberFormDeveloperObjectRegion.DataPropertyName = "RegionId";
            this.colSROMemberFormDeveloperObjectRegion.GetOnlyMode = false;
            this.colSROMemberFormDeveloperObjectRegion.HeaderText = "Регион";
            this.colSROMemberFormDeveloperObjectRegion.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Region;
            this.colSROMemberFormDeveloperObjectRegion.Name = "colSROMemberFormDeveloperObjectRegion";
            this.colSROMemberFormDeveloperObjectRegion.ReadOnly = true;
            //
            // SROMemberFormDeveloperObjectCity
            // 
            this.SROMemberFormDeveloperObjectCity.DataPropertyName = "CityId";
            this.SROMemberFormDeveloperObjectCity.GetOnlyMode = false;
            this.SROMemberFormDeveloperObjectCity.HeaderText = "Город";
            this.SROMemberFormDeveloperObjectCity.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.City;
            this.SROMemberFormDeveloperObjectCity.Name = "SROMemberFormDeveloperObjectCity";
            this.SROMemberFormDeveloperObjectCity.ReadOnly = true;
            //
            // colSROMemberFormDeveloperObjectDateStart
            // 
            this.colSROMemberFormDeveloperObjectDateStart.DataPropertyName = "DateStart";
            this.colSROMemberFormDeveloperObjectDateStart.HeaderText = "Дата начала";
            this.colSROMemberFormDeveloperObjectDateStart.Name = "colSROMemberFormDeveloperObjectDateStart";
            this.colSROMemberFormDeveloperObjectDateStart.ReadOnly = true;
            this.colSROMemberFormDeveloperObjectDateStart.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormDeveloperObjectDateStart.ShowCheckBox = false;
            this.colSROMemberFormDeveloperObjectDateStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDeveloperObjectDateStart.UseDetailedTime = false;
            this.colSROMemberFormDeveloperObjectDateStart.UseTime = false;
            // 
            // colSROMemberFormDeveloperObjectDateEnd
            // 
            this.colSROMemberFormDeveloperObjectDateEnd.DataPropertyName = "DateEnd";
            this.colSROMemberFormDeveloperObjectDateEnd.HeaderText = "Дата окончания";
            this.colSROMemberFormDeveloperObjectDateEnd.Name = "colSROMemberFormDeveloperObjectDateEnd";
            this.colSROMemberFormDeveloperObjectDateEnd.ReadOnly = true;
            this.colSROMemberFormDeveloperObjectDateEnd.ShowCheckBox = false;            
            this.colSROMemberFormDeveloperObjectDateEnd.UseDetailedTime = false;
            this.colSROMemberFormDeveloperObjectDateEnd.UseTime = false;
            // 
            // colSROMemberFormDeveloperObjectDescription
            // 
            this.colSROMemberFormDeveloperObjectDescription.DataPropertyName = "Description";
            this.colSROMemberFormDeveloperObjectDescription.HeaderText = "Примечание";
            this.colSROMemberFormDeveloperObjectDescription.Name = "colSROMemberFormDeveloperObjectDescription";
            this.colSROMemberFormDeveloperObjectDescription.ReadOnly = true;
            // 
            // colSROMemberFormDeveloperObjectEmpty
            // 
            this.colSROMemberFormDeveloperObjectEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSROMemberFormDeveloperObjectEmpty.HeaderText = "";
            this.colSROMemberFormDeveloperObjectEmpty.Name = "colSROMemberFormDeveloperObjectEmpty";
            this.colSROMemberFormDeveloperObjectEmpty.ReadOnly = true;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label56);
            this.panel17.Controls.Add(this.ctbSROMemberFormDeveloperObject);
            this.panel17.Controls.Add(this.lluSRODeveloperObjects);
            this.panel17.Controls.Add(this.lblSROObjects);
            this.panel17.Controls.Add(this.dtSROMemberFormDeveloperObject);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1084, 44);
            this.panel17.TabIndex = 4;

            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.DarkRed;
            this.label56.Location = new System.Drawing.Point(564, 16);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(297, 13);
            this.label56.TabIndex = 25;
            this.label56.Text = "Информация предоставляется за последние 5 (пять) лет";
            // 
            // ctbSROMemberFormDeveloperObject
            // 
            this.ctbSROMemberFormDeveloperObject.AutoSize = true;
            this.ctbSROMemberFormDeveloperObject.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbSROMemberFormDeveloperObject.ExitEnabled = false;
            this.ctbSROMemberFormDeveloperObject.ExitVisible = false;
            this.ctbSROMemberFormDeveloperObject.ExportedToExcelDataGrid = this.dgvSROMemberFormDeveloperObject;
            this.ctbSROMemberFormDeveloperObject.ExportToExcelEnabled = true;
            this.ctbSROMemberFormDeveloperObject.ExportToWordEnabled = true;
            this.ctbSROMemberFormDeveloperObject.Location = new System.Drawing.Point(0, 0);
            this.ctbSROMemberFormDeveloperObject.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbSROMemberFormDeveloperObject.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbSROMemberFormDeveloperObject.Name = "ctbSROMemberFormDeveloperObject";
            this.ctbSROMemberFormDeveloperObject.PrintVisible = false;
            this.ctbSROMemberFormDeveloperObject.Size = new System.Drawing.Size(42, 42);
            this.ctbSROMemberFormDeveloperObject.TabIndex = 24;
            this.ctbSROMemberFormDeveloperObject.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // lluSRODeveloperObjects
            // 
            this.lluSRODeveloperObjects.BackColor = System.Drawing.SystemColors.Control;
            this.lluSRODeveloperObjects.IsClearable = false;
            this.lluSRODeveloperObjects.Location = new System.Drawing.Point(316, 12);
            this.lluSRODeveloperObjects.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSRODeveloperObjects.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSRODeveloperObjects.MaxLenght = 32767;
            this.lluSRODeveloperObjects.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSRODeveloperObjects.Multiline = false;
            this.lluSRODeveloperObjects.Name = "lluSRODeveloperObjects";
            this.lluSRODeveloperObjects.SelectedValue = null;
            this.lluSRODeveloperObjects.Size = new System.Drawing.Size(215, 20);
            this.lluSRODeveloperObjects.TabIndex = 2;
            // 
            // lblSROObjects
            // 
            this.lblSROObjects.AutoSize = true;
            this.lblSROObjects.Location = new System.Drawing.Point(278, 16);
            this.lblSROObjects.Name = "lblSROObjects";
            this.lblSROObjects.Size = new System.Drawing.Size(32, 13);
            this.lblSROObjects.TabIndex = 1;
            this.lblSROObjects.Text = "СРО:";
            // 
            // dtSROMemberFormDeveloperObject
            // 
            this.dtSROMemberFormDeveloperObject.AddEnabled = true;
            this.dtSROMemberFormDeveloperObject.AddVisible = true;
            this.dtSROMemberFormDeveloperObject.AutoSize = true;
            this.dtSROMemberFormDeveloperObject.CopyEnabled = true;
            this.dtSROMemberFormDeveloperObject.CopyVisible = true;
            this.dtSROMemberFormDeveloperObject.DeleteEnabled = true;
            this.dtSROMemberFormDeveloperObject.DeleteVisible = true;
            this.dtSROMemberFormDeveloperObject.DocumentBindingAutoVisibility = false;
            this.dtSROMemberFormDeveloperObject.DocumentBindingEnabled = false;
            this.dtSROMemberFormDeveloperObject.DocumentBindingVisible = false;
            this.dtSROMemberFormDeveloperObject.EditEnabled = true;
            this.dtSROMemberFormDeveloperObject.EditVisible = true;
            this.dtSROMemberFormDeveloperObject.EnterOnBasisVisible = false;
            this.dtSROMemberFormDeveloperObject.Location = new System.Drawing.Point(48, 0);
            this.dtSROMemberFormDeveloperObject.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtSROMemberFormDeveloperObject.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtSROMemberFormDeveloperObject.Name = "dtSROMemberFormDeveloperObject";
            this.dtSROMemberFormDeveloperObject.RefreshVisible = false;
            this.dtSROMemberFormDeveloperObject.SaveEnabled = false;
            this.dtSROMemberFormDeveloperObject.SaveVisible = false;
            this.dtSROMemberFormDeveloperObject.Size = new System.Drawing.Size(210, 42);
            this.dtSROMemberFormDeveloperObject.TabIndex = 0;
            this.dtSROMemberFormDeveloperObject.UndeleteVisible = false;
            this._tpDocuments.Controls.Add(this.splitContainer2);
            this._tpDocuments.HeaderFont = null;
            this._tpDocuments.Location = new System.Drawing.Point(4, 23);
            this._tpDocuments.Name = "_tpDocuments";
            this._tpDocuments.Size = new System.Drawing.Size(1084, 563);
            this._tpDocuments.TabIndex = 11;
            this._tpDocuments.Text = "Документы";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ctbLicences);
            this.splitContainer2.Panel1.Controls.Add(this.licencesDataToolbar);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dgvLicences);
            this.splitContainer2.Size = new System.Drawing.Size(1084, 563);
            this.splitContainer2.SplitterDistance = 49;
            this.splitContainer2.TabIndex = 0;
            // 
            // ctbLicences
            // 
            this.ctbLicences.AutoSize = true;
            this.ctbLicences.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbLicences.ExitEnabled = false;
            this.ctbLicences.ExitVisible = false;
            this.ctbLicences.ExportedToExcelDataGrid = this.dgvLicences;
            this.ctbLicences.ExportToExcelEnabled = true;
            this.ctbLicences.ExportToWordEnabled = true;
            this.ctbLicences.Location = new System.Drawing.Point(3, 3);
            this.ctbLicences.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbLicences.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbLicences.Name = "ctbLicences";
            this.ctbLicences.PrintVisible = false;
            this.ctbLicences.Size = new System.Drawing.Size(42, 42);
            this.ctbLicences.TabIndex = 2;
            this.ctbLicences.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dgvLicences
            // 
            this.dgvLicences.AllowUserToAddRows = false;
            this.dgvLicences.AllowUserToDeleteRows = false;
            this.dgvLicences.AllowUserToOrderColumns = true;
            this.dgvLicences.AllowUserToResizeRows = false;
            this.dgvLicences.AutoGenerateColumns = false;
            this.dgvLicences.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvLicences.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLicences.Caption = "Лицензии";
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle83.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle83.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle83.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle83.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle83.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLicences.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle83;
            this.dgvLicences.ColumnHeadersHeight = 46;
            this.dgvLicences.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberLicenceDocumentSROId,
            this.colSROMemberLicenceDocuementTypeId,
            this.colSROMemberLicenceDocumentNumber,
            this.colSROMemberLicenceDocumentIssueDate,
            this.colSROMemberLicenceDocumentIssuedBy,
            this.colSROMemberLicenceExpirationDate,
            this.colSROMemberLicenceDocumentApplicationLicence,
            this.colSROMemberLicenceDocumentFileColumn,
            this.colSROMemberLicenceDocumentEmpty});
            this.dgvLicences.DataSourceName = null;
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle84.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle84.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle84.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle84.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle84.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLicences.DefaultCellStyle = dataGridViewCellStyle84;
            this.dgvLicences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLicences.EnableHeadersVisualStyles = false;
            this.dgvLicences.Location = new System.Drawing.Point(0, 0);
            this.dgvLicences.Name = "dgvLicences";
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle85.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle85.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle85.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle85.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle85.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLicences.RowHeadersDefaultCellStyle = dataGridViewCellStyle85;
            dataGridViewCellStyle86.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvLicences.RowsDefaultCellStyle = dataGridViewCellStyle86;
            this.dgvLicences.Size = new System.Drawing.Size(1084, 510);
            this.dgvLicences.TabIndex = 2;
            // 
            // colSROMemberLicenceDocumentSROId
            // 
            this.colSROMemberLicenceDocumentSROId.DataPropertyName = "SROId";
            this.colSROMemberLicenceDocumentSROId.GetOnlyMode = false;
            this.colSROMemberLicenceDocumentSROId.HeaderText = "СРО";
            this.colSROMemberLicenceDocumentSROId.IsClearable = true;
            this.colSROMemberLicenceDocumentSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colSROMemberLicenceDocumentSROId.MustHaveNullableValue = true;
            this.colSROMemberLicenceDocumentSROId.Name = "colSROMemberLicenceDocumentSROId";
            this.colSROMemberLicenceDocumentSROId.NullableValueString = "Все";
            this.colSROMemberLicenceDocumentSROId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            //
            // colSROMemberLicenceDocuementTypeId
            //             
            this.colSROMemberLicenceDocuementTypeId.DataPropertyName = "TypeId";
            this.colSROMemberLicenceDocuementTypeId.HeaderText = "Тип документа";
            this.colSROMemberLicenceDocuementTypeId.Name = "colSROMemberLicenceDocuementTypeId";
            this.colSROMemberLicenceDocuementTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            //
            // colSROMemberLicenceDocumentNumber
            // 
            this.colSROMemberLicenceDocumentNumber.DataPropertyName = "Number";
            this.colSROMemberLicenceDocumentNumber.HeaderText = "Номер";
            this.colSROMemberLicenceDocumentNumber.MaxInputLength = 50;
            this.colSROMemberLicenceDocumentNumber.Name = "colSROMemberLicenceDocumentNumber";
            //
            // colSROMemberLicenceDocumentIssueDate
            // 
            this.colSROMemberLicenceDocumentIssueDate.DataPropertyName = "IssueDate";
            this.colSROMemberLicenceDocumentIssueDate.HeaderText = "Дата выдачи";
            this.colSROMemberLicenceDocumentIssueDate.Name = "colSROMemberLicenceDocumentIssueDate";
            this.colSROMemberLicenceDocumentIssueDate.ShowCheckBox = false;
            this.colSROMemberLicenceDocumentIssueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberLicenceDocumentIssueDate.UseDetailedTime = false;
            this.colSROMemberLicenceDocumentIssueDate.UseTime = false;
            //
            // colSROMemberLicenceDocumentIssuedBy
            // 
            this.colSROMemberLicenceDocumentIssuedBy.DataPropertyName = "IssuedBy";
            this.colSROMemberLicenceDocumentIssuedBy.HeaderText = "Кем выдан";
            this.colSROMemberLicenceDocumentIssuedBy.MaxInputLength = 250;
            this.colSROMemberLicenceDocumentIssuedBy.Name = "colSROMemberLicenceDocumentIssuedBy";
            //
            // colSROMemberLicenceExpirationDate
            // 
            this.colSROMemberLicenceExpirationDate.DataPropertyName = "ExpirationDate";
            this.colSROMemberLicenceExpirationDate.HeaderText = "Действует до";
            this.colSROMemberLicenceExpirationDate.Name = "colSROMemberLicenceExpirationDate";
            this.colSROMemberLicenceExpirationDate.ShowCheckBox = false;
            this.colSROMemberLicenceExpirationDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberLicenceExpirationDate.UseDetailedTime = false;
            this.colSROMemberLicenceExpirationDate.UseTime = false;
            //
            // colSROMemberLicenceDocumentApplicationLicence
            // 
            this.colSROMemberLicenceDocumentApplicationLicence.DataPropertyName = "ApplicationLicense";
            this.colSROMemberLicenceDocumentApplicationLicence.HeaderText = "Область применения";
            this.colSROMemberLicenceDocumentApplicationLicence.Name = "colSROMemberLicenceDocumentApplicationLicence";
            //
            // colSROMemberLicenceDocumentFileColumn
            // 
            this.colSROMemberLicenceDocumentFileColumn.DataPropertyName = "DocumentCount";

        }
    }
}
