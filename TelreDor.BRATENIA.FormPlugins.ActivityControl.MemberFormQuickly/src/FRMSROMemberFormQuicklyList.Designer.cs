using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly
{
    public partial class FRMSROMemberFormQuicklyList
    {
        private IContainer components = null;

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name = "disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormQuicklyList));
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.vtbKPP = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblKPP = new System.Windows.Forms.Label();
            this.vtbShortName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ncbIsMemberFellow = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblIsMemberFellow = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSRO = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ncbStatusId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.btnLoadSROMemberForm = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.colSROMemberFormQuicklyShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormQuicklyINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormQuicklyKPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSROMemberFormQuicklyStroy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormQuicklyProekt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormQuicklyGeo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormQuicklyLastLoadDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberFormQuicklyAISSaveDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.Size = new System.Drawing.Size(168, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.ExitClick += new System.EventHandler(this.commonToolbar_ExitClick);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormQuicklyShortName,
            this.colSROMemberFormQuicklyINN,
            this.colSROMemberFormQuicklyKPP,
            this.colStatusId,
            this.colSROMemberFormQuicklyStroy,
            this.colSROMemberFormQuicklyProekt,
            this.colSROMemberFormQuicklyGeo,
            this.colSROMemberFormQuicklyLastLoadDate,
            this.colSROMemberFormQuicklyAISSaveDate,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 153);
            this.dgvItems.Size = new System.Drawing.Size(847, 340);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnLoadSROMemberForm);
            this.pnlTop.Size = new System.Drawing.Size(847, 51);
            this.pnlTop.Controls.SetChildIndex(this.btnLoadSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(79, 12);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(119, 20);
            this.vtbINN.TabIndex = 5;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(11, 14);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 6;
            this.lblINN.Text = "ИНН:";
            // 
            // vtbKPP
            // 
            this.vtbKPP.BackColor = System.Drawing.Color.White;
            this.vtbKPP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbKPP.Location = new System.Drawing.Point(79, 38);
            this.vtbKPP.Name = "vtbKPP";
            this.vtbKPP.Size = new System.Drawing.Size(119, 20);
            this.vtbKPP.TabIndex = 7;
            // 
            // lblKPP
            // 
            this.lblKPP.AutoSize = true;
            this.lblKPP.Location = new System.Drawing.Point(11, 40);
            this.lblKPP.Name = "lblKPP";
            this.lblKPP.Size = new System.Drawing.Size(33, 13);
            this.lblKPP.TabIndex = 8;
            this.lblKPP.Text = "КПП:";
            // 
            // vtbShortName
            // 
            this.vtbShortName.BackColor = System.Drawing.Color.White;
            this.vtbShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbShortName.Location = new System.Drawing.Point(354, 14);
            this.vtbShortName.Name = "vtbShortName";
            this.vtbShortName.Size = new System.Drawing.Size(181, 20);
            this.vtbShortName.TabIndex = 9;
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(209, 16);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(139, 13);
            this.lblShortName.TabIndex = 10;
            this.lblShortName.Text = "Наименование компании:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ncbIsMemberFellow);
            this.panel1.Controls.Add(this.lblIsMemberFellow);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Controls.Add(this.lblSRO);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ncbStatusId);
            this.panel1.Controls.Add(this.lblINN);
            this.panel1.Controls.Add(this.lblShortName);
            this.panel1.Controls.Add(this.vtbShortName);
            this.panel1.Controls.Add(this.vtbINN);
            this.panel1.Controls.Add(this.lblKPP);
            this.panel1.Controls.Add(this.vtbKPP);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(847, 72);
            this.panel1.TabIndex = 11;
            // 
            // ncbIsMemberFellow
            // 
            this.ncbIsMemberFellow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbIsMemberFellow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbIsMemberFellow.FormattingEnabled = true;
            this.ncbIsMemberFellow.Location = new System.Drawing.Point(631, 37);
            this.ncbIsMemberFellow.Name = "ncbIsMemberFellow";
            this.ncbIsMemberFellow.Size = new System.Drawing.Size(208, 21);
            this.ncbIsMemberFellow.Sorted = true;
            this.ncbIsMemberFellow.TabIndex = 17;
            // 
            // lblIsMemberFellow
            // 
            this.lblIsMemberFellow.AutoSize = true;
            this.lblIsMemberFellow.Location = new System.Drawing.Point(550, 40);
            this.lblIsMemberFellow.Name = "lblIsMemberFellow";
            this.lblIsMemberFellow.Size = new System.Drawing.Size(61, 13);
            this.lblIsMemberFellow.TabIndex = 16;
            this.lblIsMemberFellow.Text = "Член СРО:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(631, 12);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(208, 20);
            this.lluSROId.TabIndex = 14;
            // 
            // lblSRO
            // 
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new System.Drawing.Point(550, 16);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Size = new System.Drawing.Size(32, 13);
            this.lblSRO.TabIndex = 13;
            this.lblSRO.Text = "СРО:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Статус:";
            // 
            // ncbStatusId
            // 
            this.ncbStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbStatusId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbStatusId.FormattingEnabled = true;
            this.ncbStatusId.Location = new System.Drawing.Point(354, 37);
            this.ncbStatusId.Name = "ncbStatusId";
            this.ncbStatusId.Size = new System.Drawing.Size(181, 21);
            this.ncbStatusId.TabIndex = 11;
            // 
            // btnLoadSROMemberForm
            // 
            this.btnLoadSROMemberForm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLoadSROMemberForm.BackgroundImage")));
            this.btnLoadSROMemberForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadSROMemberForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLoadSROMemberForm.FlatAppearance.BorderSize = 0;
            this.btnLoadSROMemberForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadSROMemberForm.Location = new System.Drawing.Point(724, 14);
            this.btnLoadSROMemberForm.Name = "btnLoadSROMemberForm";
            this.btnLoadSROMemberForm.Size = new System.Drawing.Size(115, 23);
            this.btnLoadSROMemberForm.TabIndex = 2;
            this.btnLoadSROMemberForm.Text = "Загрузить";
            this.btnLoadSROMemberForm.UseVisualStyleBackColor = true;
            this.btnLoadSROMemberForm.Click += new System.EventHandler(this.btnLoadSROMemberForm_Click);
            // 
            // colSROMemberFormQuicklyShortName
            // 
            this.colSROMemberFormQuicklyShortName.DataPropertyName = "ShortName";
            this.colSROMemberFormQuicklyShortName.HeaderText = "Наименование";
            this.colSROMemberFormQuicklyShortName.MaxInputLength = 500;
            this.colSROMemberFormQuicklyShortName.Name = "colSROMemberFormQuicklyShortName";
            this.colSROMemberFormQuicklyShortName.ReadOnly = true;
            // 
            // colSROMemberFormQuicklyINN
            // 
            this.colSROMemberFormQuicklyINN.DataPropertyName = "INN";
            this.colSROMemberFormQuicklyINN.HeaderText = "ИНН";
            this.colSROMemberFormQuicklyINN.MaxInputLength = 15;
            this.colSROMemberFormQuicklyINN.Name = "colSROMemberFormQuicklyINN";
            this.colSROMemberFormQuicklyINN.ReadOnly = true;
            // 
            // colSROMemberFormQuicklyKPP
            // 
            this.colSROMemberFormQuicklyKPP.DataPropertyName = "KPP";
            this.colSROMemberFormQuicklyKPP.HeaderText = "КПП";
            this.colSROMemberFormQuicklyKPP.MaxInputLength = 9;
            this.colSROMemberFormQuicklyKPP.Name = "colSROMemberFormQuicklyKPP";
            this.colSROMemberFormQuicklyKPP.ReadOnly = true;
            // 
            // colStatusId
            // 
            this.colStatusId.DataPropertyName = "StatusId";
            this.colStatusId.HeaderText = "Статус";
            this.colStatusId.Name = "colStatusId";
            this.colStatusId.ReadOnly = true;
            this.colStatusId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSROMemberFormQuicklyStroy
            // 
            this.colSROMemberFormQuicklyStroy.DataPropertyName = "IsDev";
            this.colSROMemberFormQuicklyStroy.HeaderText = "СРО СТРОИТЕЛЕЙ";
            this.colSROMemberFormQuicklyStroy.Name = "colSROMemberFormQuicklyStroy";
            this.colSROMemberFormQuicklyStroy.ReadOnly = true;
            this.colSROMemberFormQuicklyStroy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSROMemberFormQuicklyProekt
            // 
            this.colSROMemberFormQuicklyProekt.DataPropertyName = "IsPRJ";
            this.colSROMemberFormQuicklyProekt.HeaderText = "СРО ПРОЕКТИРОВЩИКОВ";
            this.colSROMemberFormQuicklyProekt.Name = "colSROMemberFormQuicklyProekt";
            this.colSROMemberFormQuicklyProekt.ReadOnly = true;
            this.colSROMemberFormQuicklyProekt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSROMemberFormQuicklyGeo
            // 
            this.colSROMemberFormQuicklyGeo.DataPropertyName = "IsGEO";
            this.colSROMemberFormQuicklyGeo.HeaderText = "СРО ИЗЫСКАТЕЛЕЙ";
            this.colSROMemberFormQuicklyGeo.Name = "colSROMemberFormQuicklyGeo";
            this.colSROMemberFormQuicklyGeo.ReadOnly = true;
            this.colSROMemberFormQuicklyGeo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSROMemberFormQuicklyLastLoadDate
            // 
            this.colSROMemberFormQuicklyLastLoadDate.DataPropertyName = "LastLoadDate";
            this.colSROMemberFormQuicklyLastLoadDate.HeaderText = "Дата последней загрузки ЭП";
            this.colSROMemberFormQuicklyLastLoadDate.Name = "colSROMemberFormQuicklyLastLoadDate";
            this.colSROMemberFormQuicklyLastLoadDate.ReadOnly = true;
            this.colSROMemberFormQuicklyLastLoadDate.ShowCheckBox = false;
            this.colSROMemberFormQuicklyLastLoadDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormQuicklyLastLoadDate.UseDetailedTime = false;
            this.colSROMemberFormQuicklyLastLoadDate.UseTime = false;
            // 
            // colSROMemberFormQuicklyAISSaveDate
            // 
            this.colSROMemberFormQuicklyAISSaveDate.DataPropertyName = "AISSaveDate";
            this.colSROMemberFormQuicklyAISSaveDate.HeaderText = "Дата сохранения ЭП в системе";
            this.colSROMemberFormQuicklyAISSaveDate.Name = "colSROMemberFormQuicklyAISSaveDate";
            this.colSROMemberFormQuicklyAISSaveDate.ReadOnly = true;
            this.colSROMemberFormQuicklyAISSaveDate.ShowCheckBox = false;
            this.colSROMemberFormQuicklyAISSaveDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormQuicklyAISSaveDate.UseDetailedTime = false;
            this.colSROMemberFormQuicklyAISSaveDate.UseTime = false;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMSROMemberFormQuicklyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(849, 516);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMSROMemberFormQuicklyList";
            this.Text = "Журнал электронных паспортов";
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

        private UI.Core.Controls.Base.VKTextBox vtbINN;
        private Label lblINN;
        private UI.Core.Controls.Base.VKTextBox vtbKPP;
        private Label lblKPP;
        private UI.Core.Controls.Base.VKTextBox vtbShortName;
        private Label lblShortName;
        private Panel panel1;
        private Label label1;
        private UI.Core.Controls.NullableComboBox ncbStatusId;
        private UI.Core.Controls.Base.BaseButton btnLoadSROMemberForm;
        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private Label lblSRO;
        private DataGridViewTextBoxColumn colSROMemberFormQuicklyShortName;
        private DataGridViewTextBoxColumn colSROMemberFormQuicklyINN;
        private DataGridViewTextBoxColumn colSROMemberFormQuicklyKPP;
        private DataGridViewComboBoxColumn colStatusId;
        private DataGridViewCheckBoxColumn colSROMemberFormQuicklyStroy;
        private DataGridViewCheckBoxColumn colSROMemberFormQuicklyProekt;
        private DataGridViewCheckBoxColumn colSROMemberFormQuicklyGeo;
        private UI.Core.Controls.CalendarColumn colSROMemberFormQuicklyLastLoadDate;
        private UI.Core.Controls.CalendarColumn colSROMemberFormQuicklyAISSaveDate;
        private DataGridViewTextBoxColumn colEmpty;
        private Label lblIsMemberFellow;
        private UI.Core.Controls.NullableComboBox ncbIsMemberFellow;

    }
}
