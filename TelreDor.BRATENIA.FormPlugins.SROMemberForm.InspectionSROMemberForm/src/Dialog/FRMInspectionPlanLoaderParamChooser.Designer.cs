namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog
{
    partial class FRMInspectionPlanLoaderParamChooser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMInspectionPlanLoaderParamChooser));
            this.layForm = new System.Windows.Forms.TableLayoutPanel();
            this.vktbFirstRow = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbPlanYear = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbJanuary = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbAddress = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbRegionName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbFormName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblRegionName = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblINN = new System.Windows.Forms.Label();
            this.lblJanuary = new System.Windows.Forms.Label();
            this.lblPlanYear = new System.Windows.Forms.Label();
            this.lblFirstRowNum = new System.Windows.Forms.Label();
            this.layButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnDefault = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.layForm.SuspendLayout();
            this.layButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // layForm
            // 
            this.layForm.ColumnCount = 2;
            this.layForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.layForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layForm.Controls.Add(this.vktbFirstRow, 1, 6);
            this.layForm.Controls.Add(this.vktbPlanYear, 1, 5);
            this.layForm.Controls.Add(this.vktbJanuary, 1, 4);
            this.layForm.Controls.Add(this.vktbINN, 1, 3);
            this.layForm.Controls.Add(this.vktbAddress, 1, 2);
            this.layForm.Controls.Add(this.vktbRegionName, 1, 1);
            this.layForm.Controls.Add(this.vktbFormName, 1, 0);
            this.layForm.Controls.Add(this.lblName, 0, 0);
            this.layForm.Controls.Add(this.lblRegionName, 0, 1);
            this.layForm.Controls.Add(this.lblAddress, 0, 2);
            this.layForm.Controls.Add(this.lblINN, 0, 3);
            this.layForm.Controls.Add(this.lblJanuary, 0, 4);
            this.layForm.Controls.Add(this.lblPlanYear, 0, 5);
            this.layForm.Controls.Add(this.lblFirstRowNum, 0, 6);
            this.layForm.Controls.Add(this.layButtons, 0, 7);
            this.layForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layForm.Location = new System.Drawing.Point(1, 46);
            this.layForm.Name = "layForm";
            this.layForm.RowCount = 8;
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layForm.Size = new System.Drawing.Size(400, 291);
            this.layForm.TabIndex = 4;
            // 
            // vktbFirstRow
            // 
            this.vktbFirstRow.BackColor = System.Drawing.Color.White;
            this.vktbFirstRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbFirstRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbFirstRow.Location = new System.Drawing.Point(253, 219);
            this.vktbFirstRow.Name = "vktbFirstRow";
            this.vktbFirstRow.Size = new System.Drawing.Size(144, 22);
            this.vktbFirstRow.TabIndex = 15;
            this.vktbFirstRow.Text = "19";
            // 
            // vktbPlanYear
            // 
            this.vktbPlanYear.BackColor = System.Drawing.Color.White;
            this.vktbPlanYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbPlanYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbPlanYear.Location = new System.Drawing.Point(253, 183);
            this.vktbPlanYear.Name = "vktbPlanYear";
            this.vktbPlanYear.Size = new System.Drawing.Size(144, 22);
            this.vktbPlanYear.TabIndex = 14;
            this.vktbPlanYear.Text = "2012";
            // 
            // vktbJanuary
            // 
            this.vktbJanuary.BackColor = System.Drawing.Color.White;
            this.vktbJanuary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbJanuary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbJanuary.Location = new System.Drawing.Point(253, 147);
            this.vktbJanuary.Name = "vktbJanuary";
            this.vktbJanuary.Size = new System.Drawing.Size(144, 22);
            this.vktbJanuary.TabIndex = 13;
            this.vktbJanuary.Text = "AY";
            // 
            // vktbINN
            // 
            this.vktbINN.BackColor = System.Drawing.Color.White;
            this.vktbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbINN.Location = new System.Drawing.Point(253, 111);
            this.vktbINN.Name = "vktbINN";
            this.vktbINN.Size = new System.Drawing.Size(144, 22);
            this.vktbINN.TabIndex = 12;
            this.vktbINN.Text = "L";
            // 
            // vktbAddress
            // 
            this.vktbAddress.BackColor = System.Drawing.Color.White;
            this.vktbAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbAddress.Location = new System.Drawing.Point(253, 75);
            this.vktbAddress.Name = "vktbAddress";
            this.vktbAddress.Size = new System.Drawing.Size(144, 22);
            this.vktbAddress.TabIndex = 11;
            this.vktbAddress.Text = "K";
            // 
            // vktbRegionName
            // 
            this.vktbRegionName.BackColor = System.Drawing.Color.White;
            this.vktbRegionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbRegionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbRegionName.Location = new System.Drawing.Point(253, 39);
            this.vktbRegionName.Name = "vktbRegionName";
            this.vktbRegionName.Size = new System.Drawing.Size(144, 22);
            this.vktbRegionName.TabIndex = 10;
            this.vktbRegionName.Text = "J";
            // 
            // vktbFormName
            // 
            this.vktbFormName.BackColor = System.Drawing.Color.White;
            this.vktbFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbFormName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbFormName.Location = new System.Drawing.Point(253, 3);
            this.vktbFormName.Name = "vktbFormName";
            this.vktbFormName.Size = new System.Drawing.Size(144, 22);
            this.vktbFormName.TabIndex = 9;
            this.vktbFormName.Text = "I";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(244, 36);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Наименование организации:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegionName
            // 
            this.lblRegionName.AutoSize = true;
            this.lblRegionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegionName.Location = new System.Drawing.Point(3, 36);
            this.lblRegionName.Name = "lblRegionName";
            this.lblRegionName.Size = new System.Drawing.Size(244, 36);
            this.lblRegionName.TabIndex = 1;
            this.lblRegionName.Text = "Привязка к областям:";
            this.lblRegionName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAddress.Location = new System.Drawing.Point(3, 72);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(244, 36);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.Text = "Адрес:";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblINN.Location = new System.Drawing.Point(3, 108);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(244, 36);
            this.lblINN.TabIndex = 3;
            this.lblINN.Text = "ИНН:";
            this.lblINN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJanuary
            // 
            this.lblJanuary.AutoSize = true;
            this.lblJanuary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJanuary.Location = new System.Drawing.Point(3, 144);
            this.lblJanuary.Name = "lblJanuary";
            this.lblJanuary.Size = new System.Drawing.Size(244, 36);
            this.lblJanuary.TabIndex = 4;
            this.lblJanuary.Text = "Столбец \"Январь\"";
            this.lblJanuary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPlanYear
            // 
            this.lblPlanYear.AutoSize = true;
            this.lblPlanYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlanYear.Location = new System.Drawing.Point(3, 180);
            this.lblPlanYear.Name = "lblPlanYear";
            this.lblPlanYear.Size = new System.Drawing.Size(244, 36);
            this.lblPlanYear.TabIndex = 5;
            this.lblPlanYear.Text = "Год загружаемого плана:";
            this.lblPlanYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFirstRowNum
            // 
            this.lblFirstRowNum.AutoSize = true;
            this.lblFirstRowNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFirstRowNum.Location = new System.Drawing.Point(3, 216);
            this.lblFirstRowNum.Name = "lblFirstRowNum";
            this.lblFirstRowNum.Size = new System.Drawing.Size(244, 36);
            this.lblFirstRowNum.TabIndex = 6;
            this.lblFirstRowNum.Text = "Номер ряда с первой записью:";
            this.lblFirstRowNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // layButtons
            // 
            this.layButtons.ColumnCount = 4;
            this.layForm.SetColumnSpan(this.layButtons, 2);
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.layButtons.Controls.Add(this.btnDefault, 1, 0);
            this.layButtons.Controls.Add(this.btnOK, 2, 0);
            this.layButtons.Controls.Add(this.btnCancel, 3, 0);
            this.layButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layButtons.Location = new System.Drawing.Point(3, 255);
            this.layButtons.Name = "layButtons";
            this.layButtons.RowCount = 1;
            this.layButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layButtons.Size = new System.Drawing.Size(394, 33);
            this.layButtons.TabIndex = 7;
            // 
            // btnDefault
            // 
            this.btnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.BackgroundImage")));
            this.btnDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDefault.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnDefault.FlatAppearance.BorderSize = 0;
            this.btnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefault.Location = new System.Drawing.Point(47, 3);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(144, 27);
            this.btnDefault.TabIndex = 0;
            this.btnDefault.Text = "По умолчанию";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(197, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(94, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(297, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRMInspectionPlanLoaderParamChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 360);
            this.Controls.Add(this.layForm);
            this.MaximumSize = new System.Drawing.Size(1920, 1032);
            this.Name = "FRMInspectionPlanLoaderParamChooser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выбор параметров загрузчика";
            this.Controls.SetChildIndex(this.layForm, 0);
            this.layForm.ResumeLayout(false);
            this.layForm.PerformLayout();
            this.layButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel layForm;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRegionName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblINN;
        private System.Windows.Forms.Label lblJanuary;
        private System.Windows.Forms.Label lblPlanYear;
        private System.Windows.Forms.Label lblFirstRowNum;
        private System.Windows.Forms.TableLayoutPanel layButtons;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnDefault;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbFirstRow;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbPlanYear;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbJanuary;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbINN;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbAddress;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbRegionName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbFormName;
    }
}
