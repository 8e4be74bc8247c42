namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.Dialogs
{
    partial class FRMInspectionReferenceLoaderParamChooser
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows
        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMInspectionReferenceLoaderParamChooser));
            this.layForm = new System.Windows.Forms.TableLayoutPanel();
            this.vktbActItem = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbServices = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbViolation = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbNonViolation = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbGroup = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.layButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnDefault = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vktbFirstRow = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblFirstRow = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLawActItem = new System.Windows.Forms.Label();
            this.vktbLawItemName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.layForm.SuspendLayout();
            this.layButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // layForm
            // 
            this.layForm.ColumnCount = 2;
            this.layForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.layForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.layForm.Controls.Add(this.vktbActItem, 1, 7);
            this.layForm.Controls.Add(this.vktbServices, 1, 6);
            this.layForm.Controls.Add(this.vktbViolation, 1, 4);
            this.layForm.Controls.Add(this.vktbNonViolation, 1, 3);
            this.layForm.Controls.Add(this.vktbLawItemName, 1, 5);
            this.layForm.Controls.Add(this.vktbDescription, 1, 2);
            this.layForm.Controls.Add(this.vktbGroup, 1, 1);
            this.layForm.Controls.Add(this.lblGroup, 0, 1);
            this.layForm.Controls.Add(this.lblDescription, 0, 2);
            this.layForm.Controls.Add(this.lblLawActItem, 0, 5);
            this.layForm.Controls.Add(this.layButtons, 0, 9);
            this.layForm.Controls.Add(this.vktbFirstRow, 1, 8);
            this.layForm.Controls.Add(this.lblFirstRow, 0, 8);
            this.layForm.Controls.Add(this.lblWarning, 0, 0);
            this.layForm.Controls.Add(this.label2, 0, 3);
            this.layForm.Controls.Add(this.label3, 0, 4);
            this.layForm.Controls.Add(this.label4, 0, 6);
            this.layForm.Controls.Add(this.label5, 0, 7);
            this.layForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layForm.Location = new System.Drawing.Point(1, 24);
            this.layForm.Margin = new System.Windows.Forms.Padding(2);
            this.layForm.Name = "layForm";
            this.layForm.RowCount = 10;
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layForm.Size = new System.Drawing.Size(324, 250);
            this.layForm.TabIndex = 5;
            // 
            // vktbActItem
            // 
            this.vktbActItem.BackColor = System.Drawing.Color.White;
            this.vktbActItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbActItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbActItem.Location = new System.Drawing.Point(228, 177);
            this.vktbActItem.Margin = new System.Windows.Forms.Padding(2);
            this.vktbActItem.Name = "vktbActItem";
            this.vktbActItem.Size = new System.Drawing.Size(94, 20);
            this.vktbActItem.TabIndex = 24;
            this.vktbActItem.Text = "G";
            // 
            // vktbServices
            // 
            this.vktbServices.BackColor = System.Drawing.Color.White;
            this.vktbServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbServices.Location = new System.Drawing.Point(228, 152);
            this.vktbServices.Margin = new System.Windows.Forms.Padding(2);
            this.vktbServices.Name = "vktbServices";
            this.vktbServices.Size = new System.Drawing.Size(94, 20);
            this.vktbServices.TabIndex = 23;
            this.vktbServices.Text = "F";
            // 
            // vktbViolation
            // 
            this.vktbViolation.BackColor = System.Drawing.Color.White;
            this.vktbViolation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbViolation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbViolation.Location = new System.Drawing.Point(228, 102);
            this.vktbViolation.Margin = new System.Windows.Forms.Padding(2);
            this.vktbViolation.Name = "vktbViolation";
            this.vktbViolation.Size = new System.Drawing.Size(94, 20);
            this.vktbViolation.TabIndex = 22;
            this.vktbViolation.Text = "D";
            // 
            // vktbNonViolation
            // 
            this.vktbNonViolation.BackColor = System.Drawing.Color.White;
            this.vktbNonViolation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbNonViolation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbNonViolation.Location = new System.Drawing.Point(228, 77);
            this.vktbNonViolation.Margin = new System.Windows.Forms.Padding(2);
            this.vktbNonViolation.Name = "vktbNonViolation";
            this.vktbNonViolation.Size = new System.Drawing.Size(94, 20);
            this.vktbNonViolation.TabIndex = 21;
            this.vktbNonViolation.Text = "C";
            // 
            // vktbDescription
            // 
            this.vktbDescription.BackColor = System.Drawing.Color.White;
            this.vktbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbDescription.Location = new System.Drawing.Point(228, 52);
            this.vktbDescription.Margin = new System.Windows.Forms.Padding(2);
            this.vktbDescription.Name = "vktbDescription";
            this.vktbDescription.Size = new System.Drawing.Size(94, 20);
            this.vktbDescription.TabIndex = 10;
            this.vktbDescription.Text = "B";
            // 
            // vktbGroup
            // 
            this.vktbGroup.BackColor = System.Drawing.Color.White;
            this.vktbGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbGroup.Location = new System.Drawing.Point(228, 27);
            this.vktbGroup.Margin = new System.Windows.Forms.Padding(2);
            this.vktbGroup.Name = "vktbGroup";
            this.vktbGroup.Size = new System.Drawing.Size(94, 20);
            this.vktbGroup.TabIndex = 9;
            this.vktbGroup.Text = "A";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGroup.Location = new System.Drawing.Point(2, 25);
            this.lblGroup.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(222, 25);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "Группа:";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(2, 50);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(222, 25);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Наименование:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // layButtons
            // 
            this.layButtons.ColumnCount = 4;
            this.layForm.SetColumnSpan(this.layButtons, 2);
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.layButtons.Controls.Add(this.btnDefault, 1, 0);
            this.layButtons.Controls.Add(this.btnOK, 2, 0);
            this.layButtons.Controls.Add(this.btnCancel, 3, 0);
            this.layButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layButtons.Location = new System.Drawing.Point(0, 225);
            this.layButtons.Margin = new System.Windows.Forms.Padding(0);
            this.layButtons.Name = "layButtons";
            this.layButtons.RowCount = 1;
            this.layButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layButtons.Size = new System.Drawing.Size(324, 25);
            this.layButtons.TabIndex = 7;
            // 
            // btnDefault
            // 
            this.btnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.BackgroundImage")));
            this.btnDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDefault.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDefault.FlatAppearance.BorderSize = 0;
            this.btnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefault.Location = new System.Drawing.Point(64, 2);
            this.btnDefault.Margin = new System.Windows.Forms.Padding(2);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(108, 21);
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
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(176, 2);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(71, 21);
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
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(251, 2);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 21);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // vktbFirstRow
            // 
            this.vktbFirstRow.BackColor = System.Drawing.Color.White;
            this.vktbFirstRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbFirstRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbFirstRow.Location = new System.Drawing.Point(228, 202);
            this.vktbFirstRow.Margin = new System.Windows.Forms.Padding(2);
            this.vktbFirstRow.Name = "vktbFirstRow";
            this.vktbFirstRow.Size = new System.Drawing.Size(94, 20);
            this.vktbFirstRow.TabIndex = 14;
            this.vktbFirstRow.Text = "3";
            // 
            // lblFirstRow
            // 
            this.lblFirstRow.AutoSize = true;
            this.lblFirstRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFirstRow.Location = new System.Drawing.Point(2, 200);
            this.lblFirstRow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFirstRow.Name = "lblFirstRow";
            this.lblFirstRow.Size = new System.Drawing.Size(222, 25);
            this.lblFirstRow.TabIndex = 15;
            this.lblFirstRow.Text = "Номер ряда с первой записью:";
            this.lblFirstRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.layForm.SetColumnSpan(this.lblWarning, 2);
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblWarning.Location = new System.Drawing.Point(3, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(318, 25);
            this.lblWarning.TabIndex = 16;
            this.lblWarning.Text = "Если столбец отсутствует - оставьте поле пустым.";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 25);
            this.label2.TabIndex = 17;
            this.label2.Text = "Формулировка без нарушения:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 25);
            this.label3.TabIndex = 18;
            this.label3.Text = "Формулировка с нарушением:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 25);
            this.label4.TabIndex = 19;
            this.label4.Text = "Виды работ:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 25);
            this.label5.TabIndex = 20;
            this.label5.Text = "Пункт акта:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLawActItem
            // 
            this.lblLawActItem.AutoSize = true;
            this.lblLawActItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLawActItem.Location = new System.Drawing.Point(2, 125);
            this.lblLawActItem.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLawActItem.Name = "lblLawActItem";
            this.lblLawActItem.Size = new System.Drawing.Size(222, 25);
            this.lblLawActItem.TabIndex = 2;
            this.lblLawActItem.Text = "Ссылка на нормативку:";
            this.lblLawActItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vktbLawItemName
            // 
            this.vktbLawItemName.BackColor = System.Drawing.Color.White;
            this.vktbLawItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbLawItemName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vktbLawItemName.Location = new System.Drawing.Point(228, 127);
            this.vktbLawItemName.Margin = new System.Windows.Forms.Padding(2);
            this.vktbLawItemName.Name = "vktbLawItemName";
            this.vktbLawItemName.Size = new System.Drawing.Size(94, 20);
            this.vktbLawItemName.TabIndex = 11;
            this.vktbLawItemName.Text = "E";
            // 
            // FRMInspectionReferenceLoaderParamChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 297);
            this.Controls.Add(this.layForm);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximumSize = new System.Drawing.Size(1440, 838);
            this.Name = "FRMInspectionReferenceLoaderParamChooser";
            this.Padding = new System.Windows.Forms.Padding(1, 24, 1, 1);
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
        private UI.Core.Controls.Base.VKTextBox vktbDescription;
        private UI.Core.Controls.Base.VKTextBox vktbGroup;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TableLayoutPanel layButtons;
        private UI.Core.Controls.Base.BaseButton btnDefault;
        private UI.Core.Controls.Base.BaseButton btnOK;
        private UI.Core.Controls.Base.BaseButton btnCancel;
        private UI.Core.Controls.Base.VKTextBox vktbFirstRow;
        private System.Windows.Forms.Label lblFirstRow;
        private UI.Core.Controls.Base.VKTextBox vktbActItem;
        private UI.Core.Controls.Base.VKTextBox vktbServices;
        private UI.Core.Controls.Base.VKTextBox vktbViolation;
        private UI.Core.Controls.Base.VKTextBox vktbNonViolation;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private UI.Core.Controls.Base.VKTextBox vktbLawItemName;
        private System.Windows.Forms.Label lblLawActItem;
    }
}
