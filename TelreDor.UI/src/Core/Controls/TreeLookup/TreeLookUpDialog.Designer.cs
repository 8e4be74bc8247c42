namespace TelreDor.UI.Core.Controls.TreeLookup
{
    partial class TreeLookUpDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeLookUpDialog));
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vtbFilter = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblFind = new System.Windows.Forms.Label();
            this.tvItems = new TelreDor.UI.Core.Controls.SourcableTreeView();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(452, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(371, 379);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // vtbFilter
            // 
            this.vtbFilter.BackColor = System.Drawing.Color.White;
            this.vtbFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFilter.Location = new System.Drawing.Point(9, 38);
            this.vtbFilter.Name = "vtbFilter";
            this.vtbFilter.Size = new System.Drawing.Size(518, 20);
            this.vtbFilter.TabIndex = 0;
            this.vtbFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vtbFilter_KeyDown);
            this.vtbFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vtbFilter_KeyPress);
            // 
            // lblFind
            // 
            this.lblFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(6, 384);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(330, 13);
            this.lblFind.TabIndex = 4;
            this.lblFind.Text = "Используйте клавиши Влево и Вправо для поиска по значению";
            this.lblFind.Visible = false;
            // 
            // tvItems
            // 
            this.tvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvItems.DataSource = null;
            this.tvItems.DisplayMember = null;
            this.tvItems.FullRowSelect = true;
            this.tvItems.HideSelection = false;
            this.tvItems.IdMember = "Id";
            this.tvItems.Location = new System.Drawing.Point(9, 64);
            this.tvItems.Name = "tvItems";
            this.tvItems.ParentMember = "ParentId";
            this.tvItems.SelectedItem = null;
            this.tvItems.SelectedValue = null;
            this.tvItems.Size = new System.Drawing.Size(518, 309);
            this.tvItems.TabIndex = 5;
            this.tvItems.ValueMember = null;
            this.tvItems.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvItems_NodeMouseDoubleClick);
            // 
            // TreeLookUpDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 428);
            this.Controls.Add(this.tvItems);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.vtbFilter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "TreeLookUpDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LightLookUpDialog";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.vtbFilter, 0);
            this.Controls.SetChildIndex(this.lblFind, 0);
            this.Controls.SetChildIndex(this.tvItems, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbFilter;
        private System.Windows.Forms.Label lblFind;
        private TelreDor.UI.Core.Controls.SourcableTreeView tvItems;
    }
}
