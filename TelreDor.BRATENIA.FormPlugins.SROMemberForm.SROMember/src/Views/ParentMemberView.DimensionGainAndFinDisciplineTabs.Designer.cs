using System;
using System.Collections.Generic;
using TelreDor.UI.Core.Forms.WinForm.Views;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    public partial class ParentMemberView : TelreDor.UI.Core.Forms.WinForm.Views.ParentBindingView, TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces.IMemberView
    {
        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.ParentMemberView));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewColumn[] dgvSROMemberFormDimensionGainCommon_column;
            this.vcFinancialPassport.Controls.Add(this.tpFinDincipline);
            this.vcFinancialPassport.Controls.Add(this.tpOrganizationStatement);
            this.vcFinancialPassport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcFinancialPassport.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.vcFinancialPassport.Location = new System.Drawing.Point(0, 0);
            this.vcFinancialPassport.Name = "vcFinancialPassport";
            this.vcFinancialPassport.Padding = new System.Drawing.Point(3, 0);
            this.vcFinancialPassport.Size = new System.Drawing.Size(1084, 563);
            this.vcFinancialPassport.TabIndex = 0;
            this.vcFinancialPassport.UseVisualStyles = false;
            this.vcFinancialPassport.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.vcFinancialPassport_SelectedIndexChanging);
            // 
            // tpOrganizationDimensionGain
            // 
            this.tpOrganizationDimensionGain.Controls.Add(this.dgvDimensionGrainCommon);
            this.tpOrganizationDimensionGain.Controls.Add(this.panel38);
            this.tpOrganizationDimensionGain.HeaderFont = null;
            this.tpOrganizationDimensionGain.Location = new System.Drawing.Point(4, 23);
            this.tpOrganizationDimensionGain.Name = "tpOrganizationDimensionGain";
            this.tpOrganizationDimensionGain.Size = new System.Drawing.Size(1076, 536);
            this.tpOrganizationDimensionGain.TabIndex = 0;
            this.tpOrganizationDimensionGain.Text = "Заявленный объём выручки организации";
            // 
            // dgvDimensionGrainCommon
            // 
            this.dgvDimensionGrainCommon.AllowUserToAddRows = false;
            this.dgvDimensionGrainCommon.AllowUserToDeleteRows = false;
            this.dgvDimensionGrainCommon.AllowUserToOrderColumns = true;
            this.dgvDimensionGrainCommon.AllowUserToResizeRows = false;
            this.dgvDimensionGrainCommon.AutoGenerateColumns = false;
            this.dgvDimensionGrainCommon.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvDimensionGrainCommon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDimensionGrainCommon.Caption = "Объем выручки. Общий";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDimensionGrainCommon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDimensionGrainCommon.ColumnHeadersHeight = 46;
            dgvSROMemberFormDimensionGainCommon_column = new System.Windows.Forms.DataGridViewColumn[] {
            this.colDimensionGainAssignDate,
            this.colDimensionGainIsSod,
            this.colDimensionGainDateFrom,
            this.colDimensionGainDateTo,
            this.IsEntryCalc,
            this.colDimensionGainInclusiveCount,
            this.colDimensionGainIsGeneral,
            this.colDimensionGainIsAdvanced,
            this.colDimensionGainGeneralValueId,
            this.colSROMemberFormDimensionGainCommonYear,
            this.colDimensionGainIsCalcCategory,
            this.colDimensionGainIsCalcAsMax,
            this.colDimensionSimple,
            this.colDimensionGeneral,
            this.colDimensionAdvanced,
            this.colSROMemberFormDimensionGainCommonDimensionAll,
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR,
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter,
            this.colSROMemberFormDimensionGainDimensionAmountBuilder,
            this.colSROMemberFormDimensionGainDimensionAmountSum,
            this.colSROMemberFormDimensionGainDescription,
            this.colSROMemberFormDimensionGainCommonEmpty,
            this.colGainTotalSROId};
            this.dgvDimensionGrainCommon.Columns.AddRange(dgvSROMemberFormDimensionGainCommon_column);
            this.dgvDimensionGrainCommon.DataSourceName = null;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDimensionGrainCommon.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvDimensionGrainCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDimensionGrainCommon.EnableHeadersVisualStyles = false;
            this.dgvDimensionGrainCommon.Location = new System.Drawing.Point(0, 46);
            this.dgvDimensionGrainCommon.Name = "dgvDimensionGrainCommon";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDimensionGrainCommon.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvDimensionGrainCommon.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvDimensionGrainCommon.Size = new System.Drawing.Size(1076, 490);
            this.dgvDimensionGrainCommon.TabIndex = 2;
            // 
            // colDimensionGainAssignDate
            // 
            this.colDimensionGainAssignDate.DataPropertyName = "AssignDate";
            this.colDimensionGainAssignDate.HeaderText = "Дата наступления обязательств";
            this.colDimensionGainAssignDate.Name = "colDimensionGainAssignDate";
            this.colDimensionGainAssignDate.ShowCheckBox = false;
            this.colDimensionGainAssignDate.UseDetailedTime = false;
            this.colDimensionGainAssignDate.UseTime = false;
            // 
            // colDimensionGainIsSod
            // 
            this.colDimensionGainIsSod.DataPropertyName = "IsSOD";
            this.colDimensionGainIsSod.HeaderText = "СОД";
            this.colDimensionGainIsSod.Name = "colDimensionGainIsSod";
            this.colDimensionGainIsSod.ReadOnly = true;
            this.colDimensionGainIsSod.Width = 40;
            // 
            // colDimensionGainDateFrom
            // 
            this.colDimensionGainDateFrom.DataPropertyName = "DateFrom";
            this.colDimensionGainDateFrom.HeaderText = "Действует с";
            this.colDimensionGainDateFrom.Name = "colDimensionGainDateFrom";
            this.colDimensionGainDateFrom.ShowCheckBox = false;
            this.colDimensionGainDateFrom.UseDetailedTime = false;
            this.colDimensionGainDateFrom.UseTime = false;
            // 
            // colDimensionGainDateTo
            // 
            this.colDimensionGainDateTo.DataPropertyName = "DateTo";
            this.colDimensionGainDateTo.HeaderText = "Действует по";
            this.colDimensionGainDateTo.Name = "colDimensionGainDateTo";
            this.colDimensionGainDateTo.ShowCheckBox = false;
            this.colDimensionGainDateTo.UseDetailedTime = false;
            this.colDimensionGainDateTo.UseTime = false;
            // 
            // IsEntryCalc
            // 
            this.IsEntryCalc.DataPropertyName = "IsEntryCalc";
            this.IsEntryCalc.HeaderText = "Расчет по заявке";
            this.IsEntryCalc.Name = "IsEntryCalc";
            // 
            // colDimensionGainInclusiveCount
            // 
            this.colDimensionGainInclusiveCount.DataPropertyName = "InclusiveCount";
            this.colDimensionGainInclusiveCount.HeaderText = "Количество работ\\категорий";
            this.colDimensionGainInclusiveCount.Name = "colDimensionGainInclusiveCount";
            // 
            // colDimensionGainIsGeneral
            // 
            this.colDimensionGainIsGeneral.DataPropertyName = "IsGeneral";
            this.colDimensionGainIsGeneral.HeaderText = "Содержит работы по генподряду";
            this.colDimensionGainIsGeneral.Name = "colDimensionGainIsGeneral";
            // 
            // colDimensionGainIsAdvanced
            // 
            this.colDimensionGainIsAdvanced.DataPropertyName = "IsAdvanced";
            this.colDimensionGainIsAdvanced.HeaderText = "Содержит работы застройщика";
            this.colDimensionGainIsAdvanced.Name = "colDimensionGainIsAdvanced";
            // 
            // colDimensionGainGeneralValueId
            // 
            this.colDimensionGainGeneralValueId.DataPropertyName = "GeneralValueId";
            dataGridViewCellStyle20.NullValue = "–";
            this.colDimensionGainGeneralValueId.DefaultCellStyle = dataGridViewCellStyle20;
            this.colDimensionGainGeneralValueId.HeaderText = "Уровень ген. подряда";
            this.colDimensionGainGeneralValueId.Name = "colDimensionGainGeneralValueId";
            // 
            // colSROMemberFormDimensionGainCommonYear
            // 
            this.colSROMemberFormDimensionGainCommonYear.DataPropertyName = "Year";
            this.colSROMemberFormDimensionGainCommonYear.HeaderText = "Год";
            this.colSROMemberFormDimensionGainCommonYear.Name = "colSROMemberFormDimensionGainCommonYear";
            // 
            // colDimensionGainIsCalcCategory
            // 
            this.colDimensionGainIsCalcCategory.DataPropertyName = "IsCalcCategory";
            this.colDimensionGainIsCalcCategory.HeaderText = "Расчёт по категориям\\работам";
            this.colDimensionGainIsCalcCategory.Name = "colDimensionGainIsCalcCategory";
            this.colDimensionGainIsCalcCategory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDimensionGainIsCalcCategory.Visible = false;
            // 
            // colDimensionGainIsCalcAsMax
            // 
            this.colDimensionGainIsCalcAsMax.DataPropertyName = "IsCalcAsMax";
            this.colDimensionGainIsCalcAsMax.HeaderText = "Считать по максимуму";
            this.colDimensionGainIsCalcAsMax.Name = "colDimensionGainIsCalcAsMax";
            this.colDimensionGainIsCalcAsMax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDimensionGainIsCalcAsMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colDimensionSimple
            // 
            this.colDimensionSimple.DataPropertyName = "DimensionSimple";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N0";
            this.colDimensionSimple.DefaultCellStyle = dataGridViewCellStyle21;
            this.colDimensionSimple.HeaderText = "Объём выручки по простым работам (млн.р)";
            this.colDimensionSimple.IncludeLiterals = false;
            this.colDimensionSimple.IncludePrompt = false;
            this.colDimensionSimple.Mask = null;
            this.colDimensionSimple.Name = "colDimensionSimple";
            this.colDimensionSimple.PromptChar = '\0';
            this.colDimensionSimple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDimensionSimple.ValidatingType = null;
            // 
            // colDimensionGeneral
            // 
            this.colDimensionGeneral.DataPropertyName = "DimensionGeneral";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N0";
            this.colDimensionGeneral.DefaultCellStyle = dataGridViewCellStyle22;
            this.colDimensionGeneral.HeaderText = "Объём выручки по генподряду (млн.р)";
            this.colDimensionGeneral.IncludeLiterals = false;
            this.colDimensionGeneral.IncludePrompt = false;
            this.colDimensionGeneral.Mask = null;
            this.colDimensionGeneral.Name = "colDimensionGeneral";
            this.colDimensionGeneral.PromptChar = '\0';
            this.colDimensionGeneral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDimensionGeneral.ValidatingType = null;
            // 
            // colDimensionAdvanced
            // 
            this.colDimensionAdvanced.DataPropertyName = "DimensionAdvanced";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N0";
            this.colDimensionAdvanced.DefaultCellStyle = dataGridViewCellStyle23;
            this.colDimensionAdvanced.HeaderText = "Объём выручки по работам застройщика (млн.р)";
            this.colDimensionAdvanced.IncludeLiterals = false;
            this.colDimensionAdvanced.IncludePrompt = false;
            this.colDimensionAdvanced.Mask = null;
            this.colDimensionAdvanced.Name = "colDimensionAdvanced";
            this.colDimensionAdvanced.PromptChar = '\0';
            this.colDimensionAdvanced.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDimensionAdvanced.ValidatingType = null;
            // 
            // colSROMemberFormDimensionGainCommonDimensionAll
            // 
            this.colSROMemberFormDimensionGainCommonDimensionAll.DataPropertyName = "DimensionAll";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N0";
            this.colSROMemberFormDimensionGainCommonDimensionAll.DefaultCellStyle = dataGridViewCellStyle24;
            this.colSROMemberFormDimensionGainCommonDimensionAll.FillWeight = 220F;
            this.colSROMemberFormDimensionGainCommonDimensionAll.HeaderText = "Общий объем выручки (млн.р)";
            this.colSROMemberFormDimensionGainCommonDimensionAll.IncludeLiterals = false;
            this.colSROMemberFormDimensionGainCommonDimensionAll.IncludePrompt = false;
            this.colSROMemberFormDimensionGainCommonDimensionAll.Mask = null;
            this.colSROMemberFormDimensionGainCommonDimensionAll.Name = "colSROMemberFormDimensionGainCommonDimensionAll";
            this.colSROMemberFormDimensionGainCommonDimensionAll.PromptChar = '\0';
            this.colSROMemberFormDimensionGainCommonDimensionAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDimensionGainCommonDimensionAll.ValidatingType = null;
            this.colSROMemberFormDimensionGainCommonDimensionAll.Width = 220;
            // 
            // colSROMemberFormDimensionGainDimensionAmountSMPNR
            // 
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.DataPropertyName = "SimpleMemberFeeAmount";
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.DecimalFormat = "N0";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = null;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.DefaultCellStyle = dataGridViewCellStyle25;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.FillWeight = 220F;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.HeaderText = "Размер ЧВ по СМПНР";
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.IncludeLiterals = false;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.IncludePrompt = false;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.Mask = null;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.Name = "colSROMemberFormDimensionGainDimensionAmountSMPNR";
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.PromptChar = '\0';
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.ReadOnly = true;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.ValidatingType = null;
            this.colSROMemberFormDimensionGainDimensionAmountSMPNR.Width = 220;
            // 
            // colSROMemberFormDimensionGainDimensionAmountGeneralContracter
            // 
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.DataPropertyName = "GeneralMemberFeeAmount";
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.DecimalFormat = "N0";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N0";
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.DefaultCellStyle = dataGridViewCellStyle26;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.FillWeight = 220F;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.HeaderText = "Размер ЧВ ген. подрядчика";
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.IncludeLiterals = false;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.IncludePrompt = false;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.Mask = null;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.Name = "colSROMemberFormDimensionGainDimensionAmountGeneralContracter";
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.PromptChar = '\0';
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.ReadOnly = true;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.ValidatingType = null;
            this.colSROMemberFormDimensionGainDimensionAmountGeneralContracter.Width = 220;
            // 
            // colSROMemberFormDimensionGainDimensionAmountBuilder
            // 
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.DataPropertyName = "AdvancedMemberFeeAmount";
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.DecimalFormat = "N0";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N0";
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.DefaultCellStyle = dataGridViewCellStyle27;
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.FillWeight = 220F;
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.HeaderText = "Размер ЧВ застройщика";
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.IncludeLiterals = false;
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.IncludePrompt = false;
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.Mask = null;
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.Name = "colSROMemberFormDimensionGainDimensionAmountBuilder";
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.PromptChar = '\0';
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.ReadOnly = true;
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.ValidatingType = null;
            this.colSROMemberFormDimensionGainDimensionAmountBuilder.Width = 220;
            // 
            // colSROMemberFormDimensionGainDimensionAmountSum
            // 
            this.colSROMemberFormDimensionGainDimensionAmountSum.DataPropertyName = "TotalMemberFeeAmount";
            this.colSROMemberFormDimensionGainDimensionAmountSum.DecimalFormat = "N0";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N0";
            dataGridViewCellStyle28.NullValue = null;
            this.colSROMemberFormDimensionGainDimensionAmountSum.DefaultCellStyle = dataGridViewCellStyle28;
            this.colSROMemberFormDimensionGainDimensionAmountSum.FillWeight = 220F;
            this.colSROMemberFormDimensionGainDimensionAmountSum.HeaderText = "Общий размер ЧВ";
            this.colSROMemberFormDimensionGainDimensionAmountSum.IncludeLiterals = false;
            this.colSROMemberFormDimensionGainDimensionAmountSum.IncludePrompt = false;
            this.colSROMemberFormDimensionGainDimensionAmountSum.Mask = null;
            this.colSROMemberFormDimensionGainDimensionAmountSum.Name = "colSROMemberFormDimensionGainDimensionAmountSum";
            this.colSROMemberFormDimensionGainDimensionAmountSum.PromptChar = '\0';
            this.colSROMemberFormDimensionGainDimensionAmountSum.ReadOnly = true;
            this.colSROMemberFormDimensionGainDimensionAmountSum.ValidatingType = null;
            this.colSROMemberFormDimensionGainDimensionAmountSum.Width = 220;
            // 
            // colSROMemberFormDimensionGainDescription
            // 
            this.colSROMemberFormDimensionGainDescription.DataPropertyName = "Description";
            this.colSROMemberFormDimensionGainDescription.FillWeight = 220F;
            this.colSROMemberFormDimensionGainDescription.HeaderText = "Примечание";
            this.colSROMemberFormDimensionGainDescription.Name = "colSROMemberFormDimensionGainDescription";
            this.colSROMemberFormDimensionGainDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormDimensionGainDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSROMemberFormDimensionGainDescription.Width = 220;
            // 
            // colSROMemberFormDimensionGainCommonEmpty
            // 
            this.colSROMemberFormDimensionGainCommonEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSROMemberFormDimensionGainCommonEmpty.HeaderText = "";
            this.colSROMemberFormDimensionGainCommonEmpty.Name = "colSROMemberFormDimensionGainCommonEmpty";
            // 
            // colGainTotalSROId
            // 
            this.colGainTotalSROId.DataPropertyName = "SROId";
            this.colGainTotalSROId.GetOnlyMode = false;
            this.colGainTotalSROId.HeaderText = "СРО";
            this.colGainTotalSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colGainTotalSROId.Name = "colGainTotalSROId";
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.btnDimensionGainRequest);
            this.panel38.Controls.Add(this.tbbMemberDimensionSODComparsion);
            this.panel38.Controls.Add(this.vchkCalcOnDimensionGain);
            this.panel38.Controls.Add(this.label58);
            this.panel38.Controls.Add(this.lluDimensionGainSROId);
            this.panel38.Controls.Add(this.dtDimensionGain);
            this.panel38.Controls.Add(this.ctbDimensionGrainCommon);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(0, 0);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(1076, 46);
            this.panel38.TabIndex = 3;
            // 
            // btnDimensionGainRequest
            // 
            this.btnDimensionGainRequest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDimensionGainRequest.BackgroundImage")));
            this.btnDimensionGainRequest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDimensionGainRequest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDimensionGainRequest.FlatAppearance.BorderSize = 0;
            this.btnDimensionGainRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDimensionGainRequest.Location = new System.Drawing.Point(534, 6);
            this.btnDimensionGainRequest.Name = "btnDimensionGainRequest";
            this.btnDimensionGainRequest.Size = new System.Drawing.Size(192, 36);
            this.btnDimensionGainRequest.TabIndex = 18;
            this.btnDimensionGainRequest.Text = "Запрос на предоставление информации о выручке";
            this.btnDimensionGainRequest.UseVisualStyleBackColor = true;
            this.btnDimensionGainRequest.Click += new System.EventHandler(this.btnDimensionGainRequest_Click);
            // 
            // tbbMemberDimensionSODComparsion
            // 
            this.tbbMemberDimensionSODComparsion.AutoSize = true;
            this.tbbMemberDimensionSODComparsion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbMemberDimensionSODComparsion.BackColor = System.Drawing.Color.Transparent;
            this.tbbMemberDimensionSODComparsion.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbMemberDimensionSODComparsion.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.year;
            this.tbbMemberDimensionSODComparsion.Location = new System.Drawing.Point(219, 0);
            this.tbbMemberDimensionSODComparsion.Margin = new System.Windows.Forms.Padding(0);
            this.tbbMemberDimensionSODComparsion.Name = "tbbMemberDimensionSODComparsion";
            this.tbbMemberDimensionSODComparsion.Size = new System.Drawing.Size(42, 42);
            this.tbbMemberDimensionSODComparsion.TabIndex = 17;
            this.tbbMemberDimensionSODComparsion.ToolTip = "Журнал сопоставления реестра СОД с заявленным объемом выручки";
            this.tbbMemberDimensionSODComparsion.ButtonClick += new System.EventHandler(this.tbbMemberDimensionSODComparsion_ButtonClick);
            // 
            // vchkCalcOnDimensionGain
            // 
            this.vchkCalcOnDimensionGain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkCalcOnDimensionGain.AutoSize = true;
            this.vchkCalcOnDimensionGain.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkCalcOnDimensionGain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkCalcOnDimensionGain.Location = new System.Drawing.Point(872, 13);
            this.vchkCalcOnDimensionGain.Name = "vchkCalcOnDimensionGain";
            this.vchkCalcOnDimensionGain.Size = new System.Drawing.Size(201, 17);
            this.vchkCalcOnDimensionGain.TabIndex = 16;
            this.vchkCalcOnDimensionGain.Text = "Рассчёт по балансовым выпискам";
            this.vchkCalcOnDimensionGain.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(287, 17);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(32, 13);
            this.label58.TabIndex = 15;
            this.label58.Text = "СРО:";
            // 
            // lluDimensionGainSROId
            // 
            this.lluDimensionGainSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluDimensionGainSROId.IsClearable = false;
            this.lluDimensionGainSROId.Location = new System.Drawing.Point(325, 13);
            this.lluDimensionGainSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluDimensionGainSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluDimensionGainSROId.MaxLenght = 32767;
            this.lluDimensionGainSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluDimensionGainSROId.Multiline = false;
            this.lluDimensionGainSROId.Name = "lluDimensionGainSROId";
            this.lluDimensionGainSROId.SelectedValue = null;
            this.lluDimensionGainSROId.Size = new System.Drawing.Size(186, 20);
            this.lluDimensionGainSROId.TabIndex = 14;
            // 
            // dtDimensionGain
            // 
            this.dtDimensionGain.AddEnabled = true;
            this.dtDimensionGain.AddVisible = true;
            this.dtDimensionGain.AutoSize = true;
            this.dtDimensionGain.CopyEnabled = true;
            this.dtDimensionGain.CopyVisible = false;
            this.dtDimensionGain.DeleteEnabled = true;
            this.dtDimensionGain.DeleteVisible = true;
            this.dtDimensionGain.DocumentBindingAutoVisibility = false;
            this.dtDimensionGain.DocumentBindingEnabled = false;
            this.dtDimensionGain.DocumentBindingVisible = false;
            this.dtDimensionGain.EditEnabled = true;
            this.dtDimensionGain.EditVisible = true;
            this.dtDimensionGain.EnterOnBasisVisible = false;
            this.dtDimensionGain.Location = new System.Drawing.Point(48, 0);
            this.dtDimensionGain.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtDimensionGain.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtDimensionGain.Name = "dtDimensionGain";
            this.dtDimensionGain.RefreshVisible = false;
            this.dtDimensionGain.SaveEnabled = true;
            this.dtDimensionGain.SaveVisible = false;
            this.dtDimensionGain.Size = new System.Drawing.Size(168, 42);
            this.dtDimensionGain.TabIndex = 13;
            this.dtDimensionGain.UndeleteVisible = false;
            // 
            // ctbDimensionGrainCommon
            // 
            this.ctbDimensionGrainCommon.AutoSize = true;
            this.ctbDimensionGrainCommon.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbDimensionGrainCommon.ExitEnabled = false;
            this.ctbDimensionGrainCommon.ExitVisible = false;
            this.ctbDimensionGrainCommon.ExportedToExcelDataGrid = this.dgvDimensionGrainCommon;
            this.ctbDimensionGrainCommon.ExportToExcelEnabled = true;
            this.ctbDimensionGrainCommon.ExportToWordEnabled = true;
            this.ctbDimensionGrainCommon.Location = new System.Drawing.Point(0, 0);
            this.ctbDimensionGrainCommon.MaximumSize = new System.Drawing.Size(0, 42);
            this.ctbDimensionGrainCommon.MinimumSize = new System.Drawing.Size(0, 42);
            this.ctbDimensionGrainCommon.Name = "ctbDimensionGrainCommon";
            this.ctbDimensionGrainCommon.PrintVisible = false;
            this.ctbDimensionGrainCommon.Size = new System.Drawing.Size(42, 42);
            this.ctbDimensionGrainCommon.TabIndex = 12;
            this.ctbDimensionGrainCommon.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // tpFinDincipline
            // 
            this.tpFinDincipline.Controls.Add(this.splitContainer4);
            this.tpFinDincipline.Controls.Add(this.panel22);
            this.tpFinDincipline.HeaderFont = null;
            this.tpFinDincipline.Location = new System.Drawing.Point(4, 23);
            this.tpFinDincipline.Name = "tpFinDincipline";
            this.tpFinDincipline.Size = new System.Drawing.Size(1076, 536);
            this.tpFinDincipline.TabIndex = 1;
            this.tpFinDincipline.Text = "Финансовая дисциплина";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 56);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.dgvSROMemberFormOperationGroup);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.dgvOperationGroupSummary);
            this.splitContainer4.Size = new System.Drawing.Size(1076, 480);
            this.splitContainer4.SplitterDistance = 433;
            this.splitContainer4.TabIndex = 6;
            // 
            // dgvSROMemberFormOperationGroup
            // 
            this.dgvSROMemberFormOperationGroup.AllowUserToAddRows = false;
            this.dgvSROMemberFormOperationGroup.AllowUserToDeleteRows = false;
            this.dgvSROMemberFormOperationGroup.AllowUserToOrderColumns = true;
            this.dgvSROMemberFormOperationGroup.AllowUserToResizeRows = false;
            this.dgvSROMemberFormOperationGroup.AutoGenerateColumns = false;
            this.dgvSROMemberFormOperationGroup.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvSROMemberFormOperationGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSROMemberFormOperationGroup.Caption = "Финансовая дисциплина";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberFormOperationGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvSROMemberFormOperationGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOperationGroupDate,
            this.colOperationGroupFeeTypeId,
            this.colOperationGroupOperationPeriod,
            this.colOperationGroupAmount,
            this.colOperationGroupPaydAmound,
            this.colOperationGroupDebt,
            this.colOperationGroupMaturityDate,
            this.colOperationGroupGuaranteeLetterCount,
            this.colOperationGroupEmpty,
            this.colOperationGroupSROName});
            this.dgvSROMemberFormOperationGroup.DataSourceName = null;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSROMemberFormOperationGroup.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvSROMemberFormOperationGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSROMemberFormOperationGroup.EnableHeadersVisualStyles = false;
            this.dgvSROMemberFormOperationGroup.IsAllowChangeColumnsVisible = true;
            this.dgvSROMemberFormOperationGroup.Location = new System.Drawing.Point(0, 0);
            this.dgvSROMemberFormOperationGroup.Name = "dgvSROMemberFormOperationGroup";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSROMemberFormOperationGroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvSROMemberFormOperationGroup.RowsDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvSROMemberFormOperationGroup.Size = new System.Drawing.Size(1076, 433);
            this.dgvSROMemberFormOperationGroup.TabIndex = 4;
            this.dgvSROMemberFormOperationGroup.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvSROMemberFormOperationGroup_ColumnWidthChanged);
            // 
            // colOperationGroupDate
            // 
            this.colOperationGroupDate.DataPropertyName = "Date";
            this.colOperationGroupDate.HeaderText = "Дата";
            this.colOperationGroupDate.Name = "colOperationGroupDate";
            this.colOperationGroupDate.ReadOnly = true;
            this.colOperationGroupDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOperationGroupDate.ShowCheckBox = false;
            this.colOperationGroupDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationGroupDate.UseDetailedTime = false;
            this.colOperationGroupDate.UseTime = false;
            // 
            // colOperationGroupFeeTypeId
            // 
            this.colOperationGroupFeeTypeId.DataPropertyName = "FeeTypeId";
            this.colOperationGroupFeeTypeId.HeaderText = "Назначение";
            this.colOperationGroupFeeTypeId.Name = "colOperationGroupFeeTypeId";
            this.colOperationGroupFeeTypeId.ReadOnly = true;
            this.colOperationGroupFeeTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colOperationGroupOperationPeriod
            // 
            this.colOperationGroupOperationPeriod.DataPropertyName = "OperationPeriod";
            this.colOperationGroupOperationPeriod.HeaderText = "Период";
            this.colOperationGroupOperationPeriod.Name = "colOperationGroupOperationPeriod";
            this.colOperationGroupOperationPeriod.ReadOnly = true;
            this.colOperationGroupOperationPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colOperationGroupAmount
            // 
            this.colOperationGroupAmount.DataPropertyName = "Amount";
            this.colOperationGroupAmount.DecimalFormat = "N0";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N0";
            this.colOperationGroupAmount.DefaultCellStyle = dataGridViewCellStyle33;
            this.colOperationGroupAmount.HeaderText = "Сумма начислений";
            this.colOperationGroupAmount.IncludeLiterals = false;
            this.colOperationGroupAmount.IncludePrompt = false;
            this.colOperationGroupAmount.Mask = null;
            this.colOperationGroupAmount.Name = "colOperationGroupAmount";
            this.colOperationGroupAmount.PromptChar = '\0';
            this.colOperationGroupAmount.ReadOnly = true;
            this.colOperationGroupAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationGroupAmount.ValidatingType = null;
            // 
            // colOperationGroupPaydAmound
            // 
            this.colOperationGroupPaydAmound.DataPropertyName = "PaydAmound";
            this.colOperationGroupPaydAmound.DecimalFormat = "N0";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N0";
            this.colOperationGroupPaydAmound.DefaultCellStyle = dataGridViewCellStyle34;
            this.colOperationGroupPaydAmound.HeaderText = "Сумма платежей";
            this.colOperationGroupPaydAmound.IncludeLiterals = false;
            this.colOperationGroupPaydAmound.IncludePrompt = false;
            this.colOperationGroupPaydAmound.Mask = null;
            this.colOperationGroupPaydAmound.Name = "colOperationGroupPaydAmound";
            this.colOperationGroupPaydAmound.PromptChar = '\0';
            this.colOperationGroupPaydAmound.ReadOnly = true;
            this.colOperationGroupPaydAmound.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationGroupPaydAmound.ValidatingType = null;
            // 
            // colOperationGroupDebt
            // 
            this.colOperationGroupDebt.DataPropertyName = "Debt";
            this.colOperationGroupDebt.DecimalFormat = "N0";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N0";
            this.colOperationGroupDebt.DefaultCellStyle = dataGridViewCellStyle35;
            this.colOperationGroupDebt.HeaderText = "Задолженность";
            this.colOperationGroupDebt.IncludeLiterals = false;
            this.colOperationGroupDebt.IncludePrompt = false;
            this.colOperationGroupDebt.Mask = null;
            this.colOperationGroupDebt.Name = "colOperationGroupDebt";
            this.colOperationGroupDebt.PromptChar = '\0';
            this.colOperationGroupDebt.ReadOnly = true;
            this.colOperationGroupDebt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOperationGroupDebt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationGroupDebt.ValidatingType = null;
            // 
            // colOperationGroupMaturityDate
            // 
            this.colOperationGroupMaturityDate.DataPropertyName = "MaturityDate";
            dataGridViewCellStyle36.Format = "N0";
            this.colOperationGroupMaturityDate.DefaultCellStyle = dataGridViewCellStyle36;
            this.colOperationGroupMaturityDate.HeaderText = "Дата погашения";
            this.colOperationGroupMaturityDate.Name = "colOperationGroupMaturityDate";
            this.colOperationGroupMaturityDate.ReadOnly = true;
            this.colOperationGroupMaturityDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOperationGroupMaturityDate.ShowCheckBox = false;
            this.colOperationGroupMaturityDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationGroupMaturityDate.UseDetailedTime = false;
            this.colOperationGroupMaturityDate.UseTime = false;
            // 
            // colOperationGroupGuaranteeLetterCount
            // 
            this.colOperationGroupGuaranteeLetterCount.DataPropertyName = "ExistsGuaranteeLetter";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "N0";
            dataGridViewCellStyle37.NullValue = false;
            this.colOperationGroupGuaranteeLetterCount.DefaultCellStyle = dataGridViewCellStyle37;
            this.colOperationGroupGuaranteeLetterCount.HeaderText = "Гарантийные письма";
            this.colOperationGroupGuaranteeLetterCount.Name = "colOperationGroupGuaranteeLetterCount";
            this.colOperationGroupGuaranteeLetterCount.ReadOnly = true;
            this.colOperationGroupGuaranteeLetterCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOperationGroupGuaranteeLetterCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colOperationGroupEmpty
            // 
            this.colOperationGroupEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOperationGroupEmpty.HeaderText = "";
            this.colOperationGroupEmpty.Name = "colOperationGroupEmpty";
            this.colOperationGroupEmpty.ReadOnly = true;
            // 
            // colOperationGroupSROName
            // 
            this.colOperationGroupSROName.DataPropertyName = "SROId";
            this.colOperationGroupSROName.GetOnlyMode = false;
            this.colOperationGroupSROName.HeaderText = "Получатель";
            this.colOperationGroupSROName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colOperationGroupSROName.Name = "colOperationGroupSROName";
            this.colOperationGroupSROName.ReadOnly = true;
            this.colOperationGroupSROName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOperationGroupSROName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvOperationGroupSummary
            // 
            this.dgvOperationGroupSummary.AllowUserToAddRows = false;
            this.dgvOperationGroupSummary.AllowUserToDeleteRows = false;
            this.dgvOperationGroupSummary.AllowUserToOrderColumns = true;
            this.dgvOperationGroupSummary.AllowUserToResizeRows = false;
            this.dgvOperationGroupSummary.AutoGenerateColumns = false;
            this.dgvOperationGroupSummary.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvOperationGroupSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOperationGroupSummary.Caption = "Итого по финансовой дисциплине";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOperationGroupSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvOperationGroupSummary.DataSourceName = null;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOperationGroupSummary.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvOperationGroupSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOperationGroupSummary.EnableHeadersVisualStyles = false;
            this.dgvOperationGroupSummary.IsAllowChangeColumnsVisible = true;
            this.dgvOperationGroupSummary.Location = new System.Drawing.Point(0, 0);
            this.dgvOperationGroupSummary.Name = "dgvOperationGroupSummary";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOperationGroupSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle40;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvOperationGroupSummary.RowsDefaultCellStyle = dataGridViewCellStyle41;
            this.dgvOperationGroupSummary.Size = new System.Drawing.Size(1076, 43);
            this.dgvOperationGroupSummary.TabIndex = 5;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.btnOperationDebtInfo);
            this.panel22.Controls.Add(this.tbbCheckingActExtended);
            this.panel22.Controls.Add(this.tbbCheckingAct);
            this.panel22.Controls.Add(this.tbbPaymentsList);
            this.panel22.Controls.Add(this.ctbSROMemberFormOperationGroup);
            this.panel22.Controls.Add(this.tbbAddOperation);
            this.panel22.Controls.Add(this.operationPeriodControl2);
            this.panel22.Controls.Add(this.label38);
            this.panel22.Controls.Add(this.label37);
            this.panel22.Controls.Add(this.operationPeriodControl1);
            this.panel22.Controls.Add(this.label25);
            this.panel22.Controls.Add(this.ncbFDFeeType);
            this.panel22.Controls.Add(this.label26);
            this.panel22.Controls.Add(this.dtSROMemberFormOperationGroup);
            this.panel22.Controls.Add(this.lluFDSROId);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(1076, 56);
            this.panel22.TabIndex = 5;
            // 
            // btnOperationDebtInfo
            // 
            this.btnOperationDebtInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOperationDebtInfo.BackgroundImage")));
            this.btnOperationDebtInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOperationDebtInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOperationDebtInfo.FlatAppearance.BorderSize = 0;
            this.btnOperationDebtInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOperationDebtInfo.Location = new System.Drawing.Point(724, 8);
            this.btnOperationDebtInfo.Name = "btnOperationDebtInfo";
            this.btnOperationDebtInfo.Size = new System.Drawing.Size(138, 41);
            this.btnOperationDebtInfo.TabIndex = 19;
            this.btnOperationDebtInfo.Text = "Уведомление о задолженности";
            this.btnOperationDebtInfo.UseVisualStyleBackColor = true;
            this.btnOperationDebtInfo.Click += new System.EventHandler(this.btnOperationDebtInfo_Click);
            // 
            // tbbCheckingActExtended
            // 
            this.tbbCheckingActExtended.AutoSize = true;
            this.tbbCheckingActExtended.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbCheckingActExtended.BackColor = System.Drawing.Color.Transparent;
            this.tbbCheckingActExtended.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbCheckingActExtended.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.row_add_24;
            this.tbbCheckingActExtended.Location = new System.Drawing.Point(928, 8);
            this.tbbCheckingActExtended.Margin = new System.Windows.Forms.Padding(0);
            this.tbbCheckingActExtended.Name = "tbbCheckingActExtended";
            this.tbbCheckingActExtended.Size = new System.Drawing.Size(42, 42);
            this.tbbCheckingActExtended.TabIndex = 15;
            this.tbbCheckingActExtended.ToolTip = "Расширенный акт сверки";
            this.tbbCheckingActExtended.ButtonClick += new System.EventHandler(this.tbbCheckingActExtended_ButtonClick);
            // 
            // tbbCheckingAct
            // 
            this.tbbCheckingAct.AutoSize = true;
            this.tbbCheckingAct.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbCheckingAct.BackColor = System.Drawing.Color.Transparent;
            this.tbbCheckingAct.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbCheckingAct.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.row_24;
            this.tbbCheckingAct.Location = new System.Drawing.Point(886, 8);
            this.tbbCheckingAct.Margin = new System.Windows.Forms.Padding(0);
            this.tbbCheckingAct.Name = "tbbCheckingAct";
            this.tbbCheckingAct.Size = new System.Drawing.Size(42, 42);
            this.tbbCheckingAct.TabIndex = 14;
            this.tbbCheckingAct.ToolTip = "Акт сверки";
            this.tbbCheckingAct.ButtonClick += new System.EventHandler(this.tbbCheckingAct_ButtonClick);
            // 
            // tbbPaymentsList
            // 
            this.tbbPaymentsList.AutoSize = true;
            this.tbbPaymentsList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbPaymentsList.BackColor = System.Drawing.Color.Transparent;
            this.tbbPaymentsList.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbPaymentsList.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.permanent_doc_32;
            this.tbbPaymentsList.Location = new System.Drawing.Point(178, 8);
            this.tbbPaymentsList.Margin = new System.Windows.Forms.Padding(0);
            this.tbbPaymentsList.Name = "tbbPaymentsList";
        }

        #endregion
    }
}
