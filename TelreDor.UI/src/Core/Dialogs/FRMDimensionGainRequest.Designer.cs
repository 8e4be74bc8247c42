namespace TelreDor.UI.Core.Dialogs
{
    partial class FRMDimensionGainRequest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMDimensionGainRequest));
            this.gpDimensionGainRequestSettings = new System.Windows.Forms.GroupBox();
            this.btnPrint = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vktbBuhName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbBuhPosition = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblBuhName = new System.Windows.Forms.Label();
            this.lblBuhPosition = new System.Windows.Forms.Label();
            this.vkcbGainYear = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblGainYear = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpDimensionGainRequestSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpDimensionGainRequestSettings
            // 
            this.gpDimensionGainRequestSettings.Controls.Add(this.btnPrint);
            this.gpDimensionGainRequestSettings.Controls.Add(this.vktbBuhName);
            this.gpDimensionGainRequestSettings.Controls.Add(this.vktbBuhPosition);
            this.gpDimensionGainRequestSettings.Controls.Add(this.lblBuhName);
            this.gpDimensionGainRequestSettings.Controls.Add(this.lblBuhPosition);
            this.gpDimensionGainRequestSettings.Controls.Add(this.vkcbGainYear);
            this.gpDimensionGainRequestSettings.Controls.Add(this.lblGainYear);
            this.gpDimensionGainRequestSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDimensionGainRequestSettings.Location = new System.Drawing.Point(0, 0);
            this.gpDimensionGainRequestSettings.Name = "gpDimensionGainRequestSettings";
            this.gpDimensionGainRequestSettings.Size = new System.Drawing.Size(535, 133);
            this.gpDimensionGainRequestSettings.TabIndex = 4;
            this.gpDimensionGainRequestSettings.TabStop = false;
            this.gpDimensionGainRequestSettings.Text = "Настройка печатной формы «Запрос о предоставлении информации по выручке»";
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(343, 102);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(186, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Сформировать документ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // vktbBuhName
            // 
            this.vktbBuhName.BackColor = System.Drawing.Color.White;
            this.vktbBuhName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbBuhName.Location = new System.Drawing.Point(343, 76);
            this.vktbBuhName.Name = "vktbBuhName";
            this.vktbBuhName.Size = new System.Drawing.Size(186, 20);
            this.vktbBuhName.TabIndex = 5;
            // 
            // vktbBuhPosition
            // 
            this.vktbBuhPosition.BackColor = System.Drawing.Color.White;
            this.vktbBuhPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbBuhPosition.Location = new System.Drawing.Point(343, 50);
            this.vktbBuhPosition.Name = "vktbBuhPosition";
            this.vktbBuhPosition.Size = new System.Drawing.Size(186, 20);
            this.vktbBuhPosition.TabIndex = 4;
            // 
            // lblBuhName
            // 
            this.lblBuhName.AutoSize = true;
            this.lblBuhName.Location = new System.Drawing.Point(6, 78);
            this.lblBuhName.Name = "lblBuhName";
            this.lblBuhName.Size = new System.Drawing.Size(288, 13);
            this.lblBuhName.TabIndex = 3;
            this.lblBuhName.Text = "ФИО представителя СРО, подписывающего документ:";
            // 
            // lblBuhPosition
            // 
            this.lblBuhPosition.AutoSize = true;
            this.lblBuhPosition.Location = new System.Drawing.Point(6, 52);
            this.lblBuhPosition.Name = "lblBuhPosition";
            this.lblBuhPosition.Size = new System.Drawing.Size(319, 13);
            this.lblBuhPosition.TabIndex = 2;
            this.lblBuhPosition.Text = "Должность представителя СРО, подписывающего документ:";
            // 
            // vkcbGainYear
            // 
            this.vkcbGainYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vkcbGainYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vkcbGainYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkcbGainYear.FormattingEnabled = true;
            this.vkcbGainYear.Location = new System.Drawing.Point(343, 23);
            this.vkcbGainYear.Name = "vkcbGainYear";
            this.vkcbGainYear.Size = new System.Drawing.Size(186, 21);
            this.vkcbGainYear.TabIndex = 1;
            // 
            // lblGainYear
            // 
            this.lblGainYear.AutoSize = true;
            this.lblGainYear.Location = new System.Drawing.Point(6, 26);
            this.lblGainYear.Name = "lblGainYear";
            this.lblGainYear.Size = new System.Drawing.Size(294, 13);
            this.lblGainYear.TabIndex = 0;
            this.lblGainYear.Text = "Год, за который предоставить информацию по выручке:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpDimensionGainRequestSettings);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(535, 133);
            this.panel1.TabIndex = 5;
            // 
            // FRMDimensionGainRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 186);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1440, 870);
            this.Name = "FRMDimensionGainRequest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Запрос на предоставление информации о выручке";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.gpDimensionGainRequestSettings.ResumeLayout(false);
            this.gpDimensionGainRequestSettings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gpDimensionGainRequestSettings;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vkcbGainYear;
        private System.Windows.Forms.Label lblGainYear;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnPrint;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbBuhName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbBuhPosition;
        private System.Windows.Forms.Label lblBuhName;
        private System.Windows.Forms.Label lblBuhPosition;
    }
}
