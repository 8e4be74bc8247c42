namespace TelreDor.UI.Core.Controls
{
    partial class AttachButtonCustom
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">true, если управляемый ресурс должен быть удален</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AttachButtonCustom
            // 
            this.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.FlatAppearance.BorderSize = 0;
            this.Image = global::TelreDor.UI.Properties.Resources.attach;
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Text = "Документы";
            this.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
