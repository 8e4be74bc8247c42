namespace TelreDor.UI.Core.Controls
{
    partial class ServiceControl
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lluCategory = new TelreDor.UI.Core.Controls.Base.LightLookUpOld();
            this.lluService = new TelreDor.UI.Core.Controls.Base.LightLookUpOld();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lluCategory);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lluService);
            this.splitContainer1.Size = new System.Drawing.Size(400, 20);
            this.splitContainer1.SplitterDistance = 202;
            this.splitContainer1.TabIndex = 2;
            // 
            // lluCategory
            // 
            this.lluCategory.BackColor = System.Drawing.SystemColors.Control;
            this.lluCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluCategory.Location = new System.Drawing.Point(0, 0);
            this.lluCategory.LookUpType = TelreDor.Common.Core.Enums.LightLookUpType.ServiceCategory;
            this.lluCategory.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCategory.MaxLenght = 32767;
            this.lluCategory.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCategory.Multiline = false;
            this.lluCategory.MustHaveNullableValue = true;
            this.lluCategory.Name = "lluCategory";
            this.lluCategory.NullableValueInt = 0;
            this.lluCategory.NullableValueString = "-";
            this.lluCategory.SelectedValue = null;
            this.lluCategory.Size = new System.Drawing.Size(202, 20);
            this.lluCategory.TabIndex = 0;
            // 
            // lluService
            // 
            this.lluService.BackColor = System.Drawing.SystemColors.Control;
            this.lluService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluService.Location = new System.Drawing.Point(0, 0);
            this.lluService.LookUpType = TelreDor.Common.Core.Enums.LightLookUpType.Service;
            this.lluService.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluService.MaxLenght = 32767;
            this.lluService.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluService.Multiline = false;
            this.lluService.MustHaveNullableValue = true;
            this.lluService.Name = "lluService";
            this.lluService.NullableValueString = "-";
            this.lluService.SelectedValue = null;
            this.lluService.Size = new System.Drawing.Size(194, 20);
            this.lluService.TabIndex = 1;
            // 
            // ServiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.MaximumSize = new System.Drawing.Size(10000, 20);
            this.MinimumSize = new System.Drawing.Size(400, 20);
            this.Name = "ServiceControl";
            this.Size = new System.Drawing.Size(400, 20);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.LightLookUpOld lluCategory;
        private TelreDor.UI.Core.Controls.Base.LightLookUpOld lluService;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
