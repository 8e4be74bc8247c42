namespace TelreDor.UI.Core.Controls.Base
{
    partial class QuickPanel
    {        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickPanel));
            this.menuStrip = new VKMenuStrip();
            this.miLeft = new System.Windows.Forms.ToolStripLabel();
            this.mmTip = new System.Windows.Forms.ToolStripLabel();
            this.miMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.miRight = new System.Windows.Forms.ToolStripLabel();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.AutoSize = false;
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLeft,
            this.mmTip,
            this.miMenu,
            this.miRight});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(408, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // miLeft
            // 
            this.miLeft.AutoSize = false;
            this.miLeft.BackgroundImage = global::TelreDor.UI.Properties.Resources.toolbar_left;
            this.miLeft.Name = "miLeft";
            this.miLeft.Size = new System.Drawing.Size(12, 20);
            // 
            // mmTip
            // 
            this.mmTip.AutoSize = false;
            this.mmTip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mmTip.BackgroundImage")));
            this.mmTip.Font = new System.Drawing.Font("Candara", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mmTip.Name = "mmTip";
            this.mmTip.Size = new System.Drawing.Size(366, 20);
            this.mmTip.Text = "Перетащите  элемент дерева для добавления на панель быстрого  запуска";
            // 
            // miMenu
            // 
            this.miMenu.AutoSize = false;
            this.miMenu.BackgroundImage = global::TelreDor.UI.Properties.Resources.toolbar_back;
            this.miMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.miMenu.Image = global::TelreDor.UI.Properties.Resources.openmenu;
            this.miMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMenu.Name = "miMenu";
            this.miMenu.Size = new System.Drawing.Size(20, 20);
            // 
            // miRight
            // 
            this.miRight.AutoSize = false;
            this.miRight.BackgroundImage = global::TelreDor.UI.Properties.Resources.toolbar_right;
            this.miRight.Name = "miRight";
            this.miRight.Size = new System.Drawing.Size(6, 20);
            // 
            // QuickPanel
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "QuickPanel";
            this.Size = new System.Drawing.Size(408, 24);
            this.Load += new System.EventHandler(this.QuickPanel_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.QuickPanel_DragDrop);
            this.Resize += new System.EventHandler(this.QuickPanel_Resize);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.QuickPanel_DragEnter);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private VKMenuStrip menuStrip;
        private System.Windows.Forms.ToolStripLabel miLeft;
        private System.Windows.Forms.ToolStripLabel miRight;
        private System.Windows.Forms.ToolStripLabel mmTip;
        private System.Windows.Forms.ToolStripMenuItem miMenu;
    }
}
