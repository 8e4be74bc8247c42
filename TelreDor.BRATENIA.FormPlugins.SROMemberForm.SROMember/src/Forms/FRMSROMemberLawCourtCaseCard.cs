/*
 * Edit form for one T_SROMemberLawCourtCase entity. CreateNew supplies a new entity with SROId
 * preset, and InitBindings ties ten text boxes and one company lookup to its properties by name.
 * The controls sit on two tabs, below a lookup row and an issue row. The save button calls
 * SaveChanged and closes the form with Yes unless that call returns Cancel. The cancel button
 * closes the form with Cancel and does not call SaveChanged.
 */
#region

using System;
using System.Windows.Forms;
using Dotnetrix.Controls;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using Panel = System.Windows.Forms.Panel;
using TelreDor.WCFServer.DAL.Enums;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    [EditForm("Карточка судебного дела")]
	public class FRMSROMemberLawCourtCaseCard : EditForm
    {
        #region Описание формы

        /// <summary>
        /// Calls the base generic getter on every access; this class keeps no copy of the result.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();

            }
        }

        #endregion

        public FRMSROMemberLawCourtCaseCard()
        {
            InitializeComponent();
        }

        #region Переопределенные методы

        /// <summary>
        /// SROId is preset on the new entity, so the lookup bound to SROId in InitBindings starts
        /// with that value instead of being empty.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_SROMemberLawCourtCase { SROId = (int)SROEnum.DEV };
        }
        /// <summary>
        /// Each first argument is an entity property name and must match it exactly as spelled,
        /// including "Descision". OnModifiedChange receives these same strings in e.Name.
        /// </summary>
        public override void InitBindings()
        {
            AddParentBinding("Issue", vtbIssue);
            AddParentBinding("Description", vtbDescription);
            AddParentBinding("Participants", vtbParticipants);
            AddParentBinding("Locality", vtbLocality);
            AddParentBinding("Charge", vtbCharge);
            AddParentBinding("AdditionalInfo", vtbAdditionalInfo);

            AddParentBinding("Descision", vtbDescision);
            AddParentBinding("DescisionAppel", vtbDescisionAppel);
            AddParentBinding("DescisionCassation", vtbDescisionCassation);
            AddParentBinding("DescisionAdditionalInfo", vtbDescisionAdditionalInfo);

            AddParentBinding("SROId", lluSRO);
        }

        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.Name)
            {
                case "Issue":
                    break;
                case "Description":
                    break;
                case "Participants":
                    break;
                case "Locality":
                    break;
                case "Charge":
                    break;
                case "AdditionalInfo":
                    break;
                case "Descision":
                    break;
                case "DescisionAppel":
                    break;
                case "DescisionCassation":
                    break;
                case "DescisionAdditionalInfo":
                    break;
                case "SROId":
                    break;
            }
        }

        /// <summary>
        /// Returns false whatever the form currently holds.
        /// </summary>
        public override bool IsSaveable
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Обработчики событий

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If SaveChanged returns Cancel, the form stays open with the user's edits. Any other
            // result falls through and closes the form with Yes.
            if (SaveChanged(false) == DialogResult.Cancel)
            {
                return;
            }

            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling SaveChanged.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Автоматически сгенерированный код

        /// <summary>
        /// The designer container is disposed only on an explicit dispose (disposing true) and only
        /// when it exists. The base then releases everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while children are added and resumed at the end. The SetChildIndex
        /// calls leave the z-order as vkTabControl1, panel11, panel1, panel0. Docking runs from the
        /// highest index down, so panel0 docks at the top first, then panel1 under it, then panel11
        /// at the bottom, and the tab control fills what remains. In tableLayoutPanel1, 272 minus
        /// the fixed 24 leaves 248, split into four 25% rows of 62 each. In tableLayoutPanel2, 308
        /// splits into four rows of 77.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberLawCourtCaseCard));
            this.vtbIssue = new VKTextBox();
            this.lblIssue = new Label();
            this.vtbDescription = new VKTextBox();
            this.lblDescription = new Label();
            this.vtbParticipants = new VKTextBox();
            this.lblParticipants = new Label();
            this.vtbLocality = new VKTextBox();
            this.lblLocality = new Label();
            this.vtbCharge = new VKTextBox();
            this.lblCharge = new Label();
            this.vtbAdditionalInfo = new VKTextBox();
            this.lblAdditionalInfo = new Label();
            this.vtbDescision = new VKTextBox();
            this.lblDescision = new Label();
            this.vtbDescisionAppel = new VKTextBox();
            this.vtbDescisionCassation = new VKTextBox();
            this.vtbDescisionAdditionalInfo = new VKTextBox();
            this.lblDescisionAdditionalInfo = new Label();
            this.panel0 = new Panel();
            this.panel1 = new Panel();
            this.vkTabControl1 = new VKTabControl();
            this.tabPageEX1 = new TabPageEX();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.panel6 = new Panel();
            this.tabPageEX2 = new TabPageEX();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panel10 = new Panel();
            this.panel9 = new Panel();
            this.vckDesicionCass = new VKCheckBox();
            this.panel8 = new Panel();
            this.vckDesicionAppel = new VKCheckBox();
            this.panel7 = new Panel();
            this.panel11 = new Panel();
            this.btnCancel = new BaseButton();
            this.btnOk = new BaseButton();
            this.lluSRO = new LightLookUp();
            this.lblSRO = new Label();
            this.panel0.SuspendLayout();
            this.panel1.SuspendLayout();
            this.vkTabControl1.SuspendLayout();
            this.tabPageEX1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPageEX2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // vtbIssue
            // 
            this.vtbIssue.BackColor = System.Drawing.Color.White;
            this.vtbIssue.BorderStyle = BorderStyle.FixedSingle;
            this.vtbIssue.Location = new System.Drawing.Point(4, 21);
            this.vtbIssue.Multiline = true;
            this.vtbIssue.Name = "vtbIssue";
            this.vtbIssue.Size = new System.Drawing.Size(778, 38);
            this.vtbIssue.TabIndex = 1;
            // 
            // lblIssue
            // 
            this.lblIssue.AutoSize = true;
            this.lblIssue.Location = new System.Drawing.Point(13, 5);
            this.lblIssue.Name = "lblIssue";
            this.lblIssue.Size = new System.Drawing.Size(85, 13);
            this.lblIssue.TabIndex = 5;
            this.lblIssue.Text = "Предмет спора";
            // 
            // vtbDescription
            // 
            this.vtbDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbDescription.BackColor = System.Drawing.Color.White;
            this.vtbDescription.BorderStyle = BorderStyle.FixedSingle;
            this.vtbDescription.Location = new System.Drawing.Point(4, 19);
            this.vtbDescription.Multiline = true;
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(770, 39);
            this.vtbDescription.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(10, 3);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(189, 13);
            this.lblDescription.TabIndex = 7;
            this.lblDescription.Text = "1.1 Описание проблемной ситуации";
            // 
            // vtbParticipants
            // 
            this.vtbParticipants.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbParticipants.BackColor = System.Drawing.Color.White;
            this.vtbParticipants.BorderStyle = BorderStyle.FixedSingle;
            this.vtbParticipants.Location = new System.Drawing.Point(4, 18);
            this.vtbParticipants.Multiline = true;
            this.vtbParticipants.Name = "vtbParticipants";
            this.vtbParticipants.Size = new System.Drawing.Size(770, 39);
            this.vtbParticipants.TabIndex = 8;
            // 
            // lblParticipants
            // 
            this.lblParticipants.AutoSize = true;
            this.lblParticipants.Location = new System.Drawing.Point(10, 2);
            this.lblParticipants.Name = "lblParticipants";
            this.lblParticipants.Size = new System.Drawing.Size(186, 13);
            this.lblParticipants.TabIndex = 9;
            this.lblParticipants.Text = "1.2 Описание участников процесса";
            // 
            // vtbLocality
            // 
            this.vtbLocality.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbLocality.BackColor = System.Drawing.Color.White;
            this.vtbLocality.BorderStyle = BorderStyle.FixedSingle;
            this.vtbLocality.Location = new System.Drawing.Point(4, 18);
            this.vtbLocality.Multiline = true;
            this.vtbLocality.Name = "vtbLocality";
            this.vtbLocality.Size = new System.Drawing.Size(770, 39);
            this.vtbLocality.TabIndex = 10;
            // 
            // lblLocality
            // 
            this.lblLocality.AutoSize = true;
            this.lblLocality.Location = new System.Drawing.Point(10, 2);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.Size = new System.Drawing.Size(208, 13);
            this.lblLocality.TabIndex = 11;
            this.lblLocality.Text = "2. Место нахождения слушаний по делу";
            // 
            // vtbCharge
            // 
            this.vtbCharge.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbCharge.BackColor = System.Drawing.Color.White;
            this.vtbCharge.BorderStyle = BorderStyle.FixedSingle;
            this.vtbCharge.Location = new System.Drawing.Point(137, 2);
            this.vtbCharge.Name = "vtbCharge";
            this.vtbCharge.Size = new System.Drawing.Size(637, 20);
            this.vtbCharge.TabIndex = 12;
            // 
            // lblCharge
            // 
            this.lblCharge.AutoSize = true;
            this.lblCharge.Location = new System.Drawing.Point(10, 3);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(121, 13);
            this.lblCharge.TabIndex = 13;
            this.lblCharge.Text = "3. Сумма иска по делу";
            // 
            // vtbAdditionalInfo
            // 
            this.vtbAdditionalInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbAdditionalInfo.BackColor = System.Drawing.Color.White;
            this.vtbAdditionalInfo.BorderStyle = BorderStyle.FixedSingle;
            this.vtbAdditionalInfo.Location = new System.Drawing.Point(4, 19);
            this.vtbAdditionalInfo.Multiline = true;
            this.vtbAdditionalInfo.Name = "vtbAdditionalInfo";
            this.vtbAdditionalInfo.Size = new System.Drawing.Size(770, 39);
            this.vtbAdditionalInfo.TabIndex = 14;
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.AutoSize = true;
            this.lblAdditionalInfo.Location = new System.Drawing.Point(10, 3);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(158, 13);
            this.lblAdditionalInfo.TabIndex = 15;
            this.lblAdditionalInfo.Text = "4. Дополнительные сведения";
            // 
            // vtbDescision
            // 
            this.vtbDescision.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbDescision.BackColor = System.Drawing.Color.White;
            this.vtbDescision.BorderStyle = BorderStyle.FixedSingle;
            this.vtbDescision.Location = new System.Drawing.Point(3, 19);
            this.vtbDescision.Multiline = true;
            this.vtbDescision.Name = "vtbDescision";
            this.vtbDescision.Size = new System.Drawing.Size(771, 53);
            this.vtbDescision.TabIndex = 16;
            // 
            // lblDescision
            // 
            this.lblDescision.AutoSize = true;
            this.lblDescision.Location = new System.Drawing.Point(12, 3);
            this.lblDescision.Name = "lblDescision";
            this.lblDescision.Size = new System.Drawing.Size(105, 13);
            this.lblDescision.TabIndex = 17;
            this.lblDescision.Text = "1. Решение по делу";
            // 
            // vtbDescisionAppel
            // 
            this.vtbDescisionAppel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbDescisionAppel.BackColor = System.Drawing.Color.White;
            this.vtbDescisionAppel.BorderStyle = BorderStyle.FixedSingle;
            this.vtbDescisionAppel.Location = new System.Drawing.Point(3, 20);
            this.vtbDescisionAppel.Multiline = true;
            this.vtbDescisionAppel.Name = "vtbDescisionAppel";
            this.vtbDescisionAppel.Size = new System.Drawing.Size(771, 53);
            this.vtbDescisionAppel.TabIndex = 18;
            // 
            // vtbDescisionCassation
            // 
            this.vtbDescisionCassation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbDescisionCassation.BackColor = System.Drawing.Color.White;
            this.vtbDescisionCassation.BorderStyle = BorderStyle.FixedSingle;
            this.vtbDescisionCassation.Location = new System.Drawing.Point(3, 19);
            this.vtbDescisionCassation.Multiline = true;
            this.vtbDescisionCassation.Name = "vtbDescisionCassation";
            this.vtbDescisionCassation.Size = new System.Drawing.Size(771, 53);
            this.vtbDescisionCassation.TabIndex = 20;
            // 
            // vtbDescisionAdditionalInfo
            // 
            this.vtbDescisionAdditionalInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbDescisionAdditionalInfo.BackColor = System.Drawing.Color.White;
            this.vtbDescisionAdditionalInfo.BorderStyle = BorderStyle.FixedSingle;
            this.vtbDescisionAdditionalInfo.Location = new System.Drawing.Point(3, 18);
            this.vtbDescisionAdditionalInfo.Multiline = true;
            this.vtbDescisionAdditionalInfo.Name = "vtbDescisionAdditionalInfo";
            this.vtbDescisionAdditionalInfo.Size = new System.Drawing.Size(771, 50);
            this.vtbDescisionAdditionalInfo.TabIndex = 22;
            // 
            // lblDescisionAdditionalInfo
            // 
            this.lblDescisionAdditionalInfo.AutoSize = true;
            this.lblDescisionAdditionalInfo.Location = new System.Drawing.Point(12, 2);
            this.lblDescisionAdditionalInfo.Name = "lblDescisionAdditionalInfo";
            this.lblDescisionAdditionalInfo.Size = new System.Drawing.Size(158, 13);
            this.lblDescisionAdditionalInfo.TabIndex = 23;
            this.lblDescisionAdditionalInfo.Text = "3. Дополнительные сведения";
            // 
            // panel0
            // 
            this.panel0.Controls.Add(this.lblSRO);
            this.panel0.Controls.Add(this.lluSRO);
            this.panel0.Dock = DockStyle.Top;
            this.panel0.Location = new System.Drawing.Point(1, 30);
            this.panel0.Name = "panel0";
            this.panel0.Size = new System.Drawing.Size(785, 36);
            this.panel0.TabIndex = 24;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vtbIssue);
            this.panel1.Controls.Add(this.lblIssue);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 63);
            this.panel1.TabIndex = 24;
            // 
            // vkTabControl1
            // 
            this.vkTabControl1.Appearance = TabAppearanceEX.Bevel;
            this.vkTabControl1.Controls.Add(this.tabPageEX1);
            this.vkTabControl1.Controls.Add(this.tabPageEX2);
            this.vkTabControl1.Dock = DockStyle.Fill;
            this.vkTabControl1.FlatBorderColor = System.Drawing.Color.FromArgb(135, 171, 218);
            this.vkTabControl1.Location = new System.Drawing.Point(1, 129);
            this.vkTabControl1.Name = "vkTabControl1";
            this.vkTabControl1.Padding = new System.Drawing.Point(3, 0);
            this.vkTabControl1.Size = new System.Drawing.Size(785, 299);
            this.vkTabControl1.TabIndex = 25;
            this.vkTabControl1.UseVisualStyles = false;
            // 
            // tabPageEX1
            // 
            this.tabPageEX1.Controls.Add(this.tableLayoutPanel1);
            this.tabPageEX1.Location = new System.Drawing.Point(4, 23);
            this.tabPageEX1.Name = "tabPageEX1";
            this.tabPageEX1.Size = new System.Drawing.Size(777, 272);
            this.tabPageEX1.TabIndex = 0;
            this.tabPageEX1.Text = "Первый этап";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 0, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(777, 272);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblDescription);
            this.panel2.Controls.Add(this.vtbDescription);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(777, 62);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblParticipants);
            this.panel3.Controls.Add(this.vtbParticipants);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 62);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(777, 62);
            this.panel3.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblLocality);
            this.panel4.Controls.Add(this.vtbLocality);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 124);
            this.panel4.Margin = new Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(777, 62);
            this.panel4.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblCharge);
            this.panel5.Controls.Add(this.vtbCharge);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 186);
            this.panel5.Margin = new Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(777, 24);
            this.panel5.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblAdditionalInfo);
            this.panel6.Controls.Add(this.vtbAdditionalInfo);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 210);
            this.panel6.Margin = new Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(777, 62);
            this.panel6.TabIndex = 4;
            // 
            // tabPageEX2
            // 
            this.tabPageEX2.Controls.Add(this.tableLayoutPanel2);
            this.tabPageEX2.Location = new System.Drawing.Point(4, 23);
            this.tabPageEX2.Name = "tabPageEX2";
            this.tabPageEX2.Size = new System.Drawing.Size(777, 308);
            this.tabPageEX2.TabIndex = 1;
            this.tabPageEX2.Text = "Результаты";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.panel10, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel9, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel8, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(777, 308);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblDescisionAdditionalInfo);
            this.panel10.Controls.Add(this.vtbDescisionAdditionalInfo);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 231);
            this.panel10.Margin = new Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(777, 77);
            this.panel10.TabIndex = 3;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.vckDesicionCass);
            this.panel9.Controls.Add(this.vtbDescisionCassation);
            this.panel9.Dock = DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 154);
            this.panel9.Margin = new Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(777, 77);
            this.panel9.TabIndex = 2;
            // 
            // vckDesicionCass
            // 
            this.vckDesicionCass.AutoSize = true;
            this.vckDesicionCass.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vckDesicionCass.FlatStyle = FlatStyle.Flat;
            this.vckDesicionCass.Location = new System.Drawing.Point(15, 2);
            this.vckDesicionCass.Name = "vckDesicionCass";
            this.vckDesicionCass.Size = new System.Drawing.Size(211, 17);
            this.vckDesicionCass.TabIndex = 25;
            this.vckDesicionCass.Text = "2. Решение кассационной инстанции";
            this.vckDesicionCass.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.vckDesicionAppel);
            this.panel8.Controls.Add(this.vtbDescisionAppel);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 77);
            this.panel8.Margin = new Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(777, 77);
            this.panel8.TabIndex = 1;
            // 
            // vckDesicionAppel
            // 
            this.vckDesicionAppel.AutoSize = true;
            this.vckDesicionAppel.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vckDesicionAppel.FlatStyle = FlatStyle.Flat;
            this.vckDesicionAppel.Location = new System.Drawing.Point(15, 3);
            this.vckDesicionAppel.Name = "vckDesicionAppel";
            this.vckDesicionAppel.Size = new System.Drawing.Size(217, 17);
            this.vckDesicionAppel.TabIndex = 24;
            this.vckDesicionAppel.Text = "2. Решение апелляционной инстанции";
            this.vckDesicionAppel.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblDescision);
            this.panel7.Controls.Add(this.vtbDescision);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(777, 77);
            this.panel7.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btnCancel);
            this.panel11.Controls.Add(this.btnOk);
            this.panel11.Dock = DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(1, 428);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(785, 33);
            this.panel11.TabIndex = 26;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnCancel.BackgroundImage");
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(671, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 21);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOk.BackgroundImage");
            this.btnOk.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(540, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(108, 21);
            this.btnOk.TabIndex = 19;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "Сохранить";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // lluSRO
            // 
            this.lluSRO.BackColor = System.Drawing.SystemColors.Control;
            this.lluSRO.Location = new System.Drawing.Point(55, 8);
            this.lluSRO.LookUpType = LookUpEnum.Company;
            this.lluSRO.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSRO.MaxLenght = 32767;
            this.lluSRO.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSRO.Multiline = false;
            this.lluSRO.Name = "lluSRO";
            this.lluSRO.SelectedValue = null;
            this.lluSRO.Size = new System.Drawing.Size(215, 20);
            this.lluSRO.TabIndex = 0;
            // 
            // lblSRO
            // 
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new System.Drawing.Point(17, 12);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Size = new System.Drawing.Size(32, 13);
            this.lblSRO.TabIndex = 1;
            this.lblSRO.Text = "СРО:";
            // 
            // FRMSROMemberLawCourtCaseCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(787, 484);
            this.Controls.Add(this.vkTabControl1);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel0);
            this.MaximumSize = new System.Drawing.Size(1360, 708);
            this.Name = "FRMSROMemberLawCourtCaseCard";
            this.Text = "Карточка судебного дела";
            this.Controls.SetChildIndex(this.panel0, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel11, 0);
            this.Controls.SetChildIndex(this.vkTabControl1, 0);
            this.panel0.ResumeLayout(false);
            this.panel0.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.vkTabControl1.ResumeLayout(false);
            this.tabPageEX1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPageEX2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        #region Поля
		
        /// <summary>
        /// Disposed in Dispose when it is non-null.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        private VKTextBox vtbIssue;
		private Label lblIssue;
		private VKTextBox vtbDescription;
		private Label lblDescription;
		private VKTextBox vtbParticipants;
		private Label lblParticipants;
		private VKTextBox vtbLocality;
		private Label lblLocality;
		private VKTextBox vtbCharge;
		private Label lblCharge;
		private VKTextBox vtbAdditionalInfo;
		private Label lblAdditionalInfo;
		private VKTextBox vtbDescision;
		private Label lblDescision;
		private VKTextBox vtbDescisionAppel;
		private VKTextBox vtbDescisionCassation;
		private VKTextBox vtbDescisionAdditionalInfo;
		private Label lblDescisionAdditionalInfo;
		private Panel panel0;
		private Panel panel1;
		private VKTabControl vkTabControl1;
		private TabPageEX tabPageEX1;
        private TabPageEX tabPageEX2;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private VKCheckBox vckDesicionCass;
        private VKCheckBox vckDesicionAppel;
        private Panel panel10;
        private Panel panel11;
        private BaseButton btnCancel;
        private BaseButton btnOk;
        /// <summary>
        /// Bound to the entity's SROId property and uses the Company lookup type.
        /// </summary>
        private LightLookUp lluSRO;
        private Label lblSRO;
        #endregion
    }
}
