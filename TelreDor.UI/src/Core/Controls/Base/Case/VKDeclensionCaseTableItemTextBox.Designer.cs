namespace TelreDor.UI.Core.Controls.Base.Case
{
    partial class VKDeclensionCaseTableItemTextBox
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VKDeclensionCaseTableItemTextBox));
            this.tbValue = new System.Windows.Forms.TextBox();
            this.btnCaseOpen = new BaseButton();
            this.SuspendLayout();
            // 
            // tbValue
            // 
            this.tbValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbValue.Location = new System.Drawing.Point(0, 0);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(153, 20);
            this.tbValue.TabIndex = 2;
            this.tbValue.TextChanged += new System.EventHandler(this.tbValue_TextChanged);
            // 
            // btnCaseOpen
            // 
            this.btnCaseOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCaseOpen.BackgroundImage")));
            this.btnCaseOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCaseOpen.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCaseOpen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCaseOpen.FlatAppearance.BorderSize = 0;
            this.btnCaseOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaseOpen.Location = new System.Drawing.Point(153, 0);
            this.btnCaseOpen.Name = "btnCaseOpen";
            this.btnCaseOpen.Size = new System.Drawing.Size(37, 20);
            this.btnCaseOpen.TabIndex = 3;
            this.btnCaseOpen.TabStop = false;
            this.btnCaseOpen.Text = "П";
            this.btnCaseOpen.UseVisualStyleBackColor = true;
            this.btnCaseOpen.Click += new System.EventHandler(this.btnCaseOpen_Click);
            // 
            // VKDeclensionCaseTableItemTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.btnCaseOpen);
            this.Name = "VKDeclensionCaseTableItemTextBox";
            this.Size = new System.Drawing.Size(190, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbValue;
        private BaseButton btnCaseOpen;
    }
}
