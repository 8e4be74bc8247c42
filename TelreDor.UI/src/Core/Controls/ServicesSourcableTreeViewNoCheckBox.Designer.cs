namespace TelreDor.UI.Core.Controls
{
    public partial class ServicesSourcableTreeViewNoCheckBox
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip cmsExpand;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpandAllCheck;
        private System.Windows.Forms.ToolStripSeparator separator;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpandAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiCollapseAll;
        private System.Windows.Forms.ImageList ilCheckBox;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpandAllDangerous;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServicesSourcableTreeViewNoCheckBox));
            this.cmsExpand = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiExpandAllCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExpandAllDangerous = new System.Windows.Forms.ToolStripMenuItem();
            this.separator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ilCheckBox = new System.Windows.Forms.ImageList(this.components);
            this.cmsExpand.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsExpand
            // 
            this.cmsExpand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExpandAllCheck,
            this.tsmiExpandAllDangerous,
            this.separator,
            this.tsmiExpandAll,
            this.tsmiCollapseAll});
            this.cmsExpand.Name = "cmsExpand";
            this.cmsExpand.Size = new System.Drawing.Size(220, 98);
            this.cmsExpand.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsExpand_ItemClicked);
            // 
            // tsmiExpandAllCheck
            // 
            this.tsmiExpandAllCheck.Name = "tsmiExpandAllCheck";
            this.tsmiExpandAllCheck.Size = new System.Drawing.Size(219, 22);
            this.tsmiExpandAllCheck.Text = "Развернуть простые";
            // 
            // tsmiExpandAllDangerous
            // 
            this.tsmiExpandAllDangerous.Name = "tsmiExpandAllDangerous";
            this.tsmiExpandAllDangerous.Size = new System.Drawing.Size(219, 22);
            this.tsmiExpandAllDangerous.Text = "Развернуть особоопасные";
            // 
            // separator
            // 
            this.separator.Name = "separator";
            this.separator.Size = new System.Drawing.Size(216, 6);
            // 
            // tsmiExpandAll
            // 
            this.tsmiExpandAll.Name = "tsmiExpandAll";
            this.tsmiExpandAll.Size = new System.Drawing.Size(219, 22);
            this.tsmiExpandAll.Text = "Развернуть все";
            // 
            // tsmiCollapseAll
            // 
            this.tsmiCollapseAll.Name = "tsmiCollapseAll";
            this.tsmiCollapseAll.Size = new System.Drawing.Size(219, 22);
            this.tsmiCollapseAll.Text = "Свернуть все";
            // 
            // ilCheckBox
            // 
            this.ilCheckBox.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCheckBox.ImageStream")));
            this.ilCheckBox.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCheckBox.Images.SetKeyName(0, "CheckBox-dis.PNG");
            this.ilCheckBox.Images.SetKeyName(1, "CheckBox.PNG");
            this.ilCheckBox.Images.SetKeyName(2, "CheckBox-ch.PNG");
            this.ilCheckBox.Images.SetKeyName(3, "CheckBox-null.PNG");
            this.ilCheckBox.Images.SetKeyName(4, "CheckBox-clear.PNG");
            // 
            // ServicesSourcableTreeViewNoCheckBox
            // 
            this.CheckBoxes = false;
            this.ContextMenuStrip = this.cmsExpand;
            this.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.ImageIndex = 0;
            this.ImageList = this.ilCheckBox;
            this.LineColor = System.Drawing.Color.Black;
            this.SelectedImageIndex = 0;
            this.cmsExpand.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
