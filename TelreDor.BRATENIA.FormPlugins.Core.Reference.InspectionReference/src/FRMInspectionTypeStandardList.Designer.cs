using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;


namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    public partial class FRMInspectionTypeStandardList : AdvancedJournalForm
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMInspectionTypeStandardList));
            lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            lblSROId = new System.Windows.Forms.Label();
            layTreeMove = new System.Windows.Forms.TableLayoutPanel();
            btnUp = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            btnDown = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            btnRight = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            btnLeft = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            btnLoadFromExcel = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            colTypeActivityCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNameText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colServiceString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAddToInspection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            layButtons = new System.Windows.Forms.TableLayoutPanel();
            btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            ((System.ComponentModel.ISupportInitialize)dataToolbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commonToolbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            pnlTop.SuspendLayout();
            layTreeMove.SuspendLayout();
            layButtons.SuspendLayout();
            SuspendLayout();
            // 
            // dataToolbar
            // 
            dataToolbar.CopyEnabled = false;
            dataToolbar.DocumentBindingAutoVisibility = false;
            dataToolbar.DocumentBindingEnabled = false;
            dataToolbar.DocumentBindingVisible = false;
            dataToolbar.Margin = new System.Windows.Forms.Padding(5);
            dataToolbar.MaximumSize = new System.Drawing.Size(0, 52);
            dataToolbar.MinimumSize = new System.Drawing.Size(0, 52);
            dataToolbar.Size = new System.Drawing.Size(294, 52);
            // 
            // dgvItems
            // 
            dgvItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colTypeActivityCode, colNameText, colServiceString, colAddToInspection, colFake });
            dgvItems.Location = new System.Drawing.Point(49, 112);
            dgvItems.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvItems.RowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvItems.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvItems.RowTemplate.Height = 24;
            dgvItems.Size = new System.Drawing.Size(1007, 421);
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(btnLoadFromExcel);
            pnlTop.Controls.Add(lluSROId);
            pnlTop.Controls.Add(lblSROId);
            pnlTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pnlTop.Size = new System.Drawing.Size(1055, 82);
            pnlTop.Controls.SetChildIndex(lblSROId, 0);
            pnlTop.Controls.SetChildIndex(lluSROId, 0);
            pnlTop.Controls.SetChildIndex(dataToolbar, 0);
            pnlTop.Controls.SetChildIndex(commonToolbar, 0);
            pnlTop.Controls.SetChildIndex(btnLoadFromExcel, 0);
            // 
            // lluSROId
            // 
            lluSROId.BackColor = System.Drawing.SystemColors.Control;
            lluSROId.IsClearable = false;
            lluSROId.Location = new System.Drawing.Point(50, 55);
            lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            lluSROId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            lluSROId.MaxLenght = 32767;
            lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            lluSROId.Multiline = false;
            lluSROId.Name = "lluSROId";
            lluSROId.SelectedValue = null;
            lluSROId.Size = new System.Drawing.Size(310, 20);
            lluSROId.TabIndex = 3;
            lluSROId.SelectedValueChanged += new System.EventHandler(lluSROId_SelectedValueChanged);
            // 
            // lblSROId
            // 
            lblSROId.AutoSize = true;
            lblSROId.Location = new System.Drawing.Point(3, 58);
            lblSROId.Name = "lblSROId";
            lblSROId.Size = new System.Drawing.Size(32, 13);
            lblSROId.TabIndex = 4;
            lblSROId.Text = "СРО:";
            // 
            // layTreeMove
            // 
            layTreeMove.ColumnCount = 1;
            layTreeMove.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            layTreeMove.Controls.Add(btnUp, 0, 0);
            layTreeMove.Controls.Add(btnDown, 0, 1);
            layTreeMove.Controls.Add(btnRight, 0, 3);
            layTreeMove.Controls.Add(btnLeft, 0, 4);
            layTreeMove.Dock = System.Windows.Forms.DockStyle.Left;
            layTreeMove.Location = new System.Drawing.Point(1, 112);
            layTreeMove.Name = "layTreeMove";
            layTreeMove.RowCount = 6;
            layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            layTreeMove.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            layTreeMove.Size = new System.Drawing.Size(48, 421);
            layTreeMove.TabIndex = 5;
            // 
            // btnUp
            // 
            btnUp.AutoSize = true;
            btnUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnUp.BackColor = System.Drawing.Color.Transparent;
            btnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            btnUp.Image = Properties.Resources.arrow_up_blue_24;
            btnUp.Location = new System.Drawing.Point(0, 0);
            btnUp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(42, 42);
            btnUp.TabIndex = 0;
            btnUp.ToolTip = "";
            btnUp.Click += new System.EventHandler(btnUp_Click);
            // 
            // btnDown
            // 
            btnDown.AutoSize = true;
            btnDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnDown.BackColor = System.Drawing.Color.Transparent;
            btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            btnDown.Image = Properties.Resources.arrow_down_blue_24;
            btnDown.Location = new System.Drawing.Point(0, 48);
            btnDown.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(42, 42);
            btnDown.TabIndex = 1;
            btnDown.ToolTip = "";
            btnDown.Click += new System.EventHandler(btnDown_Click);
            // 
            // btnRight
            // 
            btnRight.AutoSize = true;
            btnRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnRight.BackColor = System.Drawing.Color.Transparent;
            btnRight.DialogResult = System.Windows.Forms.DialogResult.None;
            btnRight.Image = Properties.Resources.arrow_right_blue_24;
            btnRight.Location = new System.Drawing.Point(0, 116);
            btnRight.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            btnRight.Name = "btnRight";
            btnRight.Size = new System.Drawing.Size(42, 42);
            btnRight.TabIndex = 2;
            btnRight.ToolTip = "";
            btnRight.Click += new System.EventHandler(btnRight_Click);
            // 
            // btnLeft
            // 
            btnLeft.AutoSize = true;
            btnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnLeft.BackColor = System.Drawing.Color.Transparent;
            btnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            btnLeft.Image = Properties.Resources.arrow_left_blue_24;
            btnLeft.Location = new System.Drawing.Point(0, 164);
            btnLeft.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new System.Drawing.Size(42, 42);
            btnLeft.TabIndex = 3;
            btnLeft.ToolTip = "";
            btnLeft.Click += new System.EventHandler(btnLeft_Click);
            // 
            // btnLoadFromExcel
            // 
            btnLoadFromExcel.AutoSize = true;
            btnLoadFromExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnLoadFromExcel.BackColor = System.Drawing.Color.Transparent;
            btnLoadFromExcel.DialogResult = System.Windows.Forms.DialogResult.None;
            btnLoadFromExcel.Image = Properties.Resources.icon_excel;
            btnLoadFromExcel.Location = new System.Drawing.Point(389, 4);
            btnLoadFromExcel.Margin = new System.Windows.Forms.Padding(0);
            btnLoadFromExcel.Name = "btnLoadFromExcel";
            btnLoadFromExcel.Size = new System.Drawing.Size(42, 42);
            btnLoadFromExcel.TabIndex = 5;
            btnLoadFromExcel.Tag = "Загрузить из Excel";
            btnLoadFromExcel.ToolTip = "Загрузить данные из Excel";
            btnLoadFromExcel.Click += new System.EventHandler(btnLoadFromExcel_Click);
            // 
            // colTypeActivityCode
            // 
            colTypeActivityCode.DataPropertyName = "Code";
            colTypeActivityCode.HeaderText = "Код";
            colTypeActivityCode.Name = "colTypeActivityCode";
            colTypeActivityCode.ReadOnly = true;
            colTypeActivityCode.Width = 75;
            // 
            // colNameText
            // 
            colNameText.DataPropertyName = "NameText";
            colNameText.HeaderText = "Мероприятие";
            colNameText.Name = "colNameText";
            colNameText.ReadOnly = true;
            colNameText.Width = 250;
            // 
            // colServiceString
            // 
            colServiceString.DataPropertyName = "ServiceString";
            colServiceString.HeaderText = "Виды работ";
            colServiceString.Name = "colServiceString";
            colServiceString.ReadOnly = true;
            colServiceString.Width = 250;
            // 
            // colAddToInspection
            // 
            colAddToInspection.DataPropertyName = "IsAddToInspection";
            colAddToInspection.HeaderText = "Добавлять в проверку";
            colAddToInspection.Name = "colAddToInspection";
            // 
            // colFake
            // 
            colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colFake.HeaderText = "";
            colFake.Name = "colFake";
            colFake.ReadOnly = true;
            // 
            // layButtons
            // 
            layButtons.ColumnCount = 3;
            layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            layButtons.Controls.Add(btnCancel, 2, 0);
            layButtons.Controls.Add(btnOK, 1, 0);
            layButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            layButtons.Location = new System.Drawing.Point(49, 493);
            layButtons.Name = "layButtons";
            layButtons.RowCount = 1;
            layButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            layButtons.Size = new System.Drawing.Size(1007, 40);
            layButtons.TabIndex = 7;
            layButtons.Visible = false;
            // 
            // btnCancel
            // 
            btnCancel.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnCancel.BackgroundImage");
            btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancel.Location = new System.Drawing.Point(880, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(124, 34);
            btnCancel.TabIndex = 0;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            btnOK.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOK.BackgroundImage");
            btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOK.Location = new System.Drawing.Point(750, 3);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(124, 34);
            btnOK.TabIndex = 1;
            btnOK.Text = "Добавить выбранное в проверку";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // FRMInspectionTypeStandardList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(1057, 556);
            Controls.Add(layButtons);
            Controls.Add(layTreeMove);
            Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            MaximumSize = new System.Drawing.Size(1280, 990);
            Name = "FRMInspectionTypeStandardList";
            Text = "Справочник \"Соответствие стандартам\"";
            Controls.SetChildIndex(pnlTop, 0);
            Controls.SetChildIndex(layTreeMove, 0);
            Controls.SetChildIndex(dgvItems, 0);
            Controls.SetChildIndex(layButtons, 0);
            ((System.ComponentModel.ISupportInitialize)dataToolbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)commonToolbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            layTreeMove.ResumeLayout(false);
            layTreeMove.PerformLayout();
            layButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private System.Windows.Forms.TableLayoutPanel layTreeMove;
        TelreDor.UI.Core.Controls.Base.ToolbarButton btnUp;
        TelreDor.UI.Core.Controls.Base.ToolbarButton btnDown;
        TelreDor.UI.Core.Controls.Base.ToolbarButton btnRight;
        TelreDor.UI.Core.Controls.Base.ToolbarButton btnLeft;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnLoadFromExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeActivityCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNameText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceString;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAddToInspection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;
        private System.Windows.Forms.TableLayoutPanel layButtons;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        TelreDor.UI.Helpers.TreeCodeListController<T_InspectionTypeStandard> codeListController;
    }
}
