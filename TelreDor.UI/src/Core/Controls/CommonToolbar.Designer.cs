namespace TelreDor.UI.Core.Controls
{
    partial class CommonToolbar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            
            this.cmdExportToExcel = new TelreDor.UI.Core.Controls.ExportToExcelButton();
            
            this.cmdSupercharges = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            
            this.cmdPrint = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            
            this.cmdExit = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            
            this.cmdExportToWord = new TelreDor.UI.Core.Controls.ExportToWordButton();
            this.SuspendLayout();
            // 
            // cmdExportToExcel
            // 
            this.cmdExportToExcel.AutoSize = true;
            this.cmdExportToExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdExportToExcel.BackColor = System.Drawing.Color.Transparent;
            this.cmdExportToExcel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdExportToExcel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdExportToExcel.Enabled = false;
            this.cmdExportToExcel.ExportedDataGrid = null;
            this.cmdExportToExcel.Image = global::TelreDor.UI.Properties.Resources.Excel_24;
            this.cmdExportToExcel.Location = new System.Drawing.Point(126, 0);
            this.cmdExportToExcel.Margin = new System.Windows.Forms.Padding(0);
            this.cmdExportToExcel.Name = "cmdExportToExcel";
            this.cmdExportToExcel.Size = new System.Drawing.Size(42, 42);
            this.cmdExportToExcel.TabIndex = 4;
            this.toolTip.SetToolTip(this.cmdExportToExcel, "Экспорт в Excel");
            this.cmdExportToExcel.ToolTip = "Экспорт в Excel";
            
            // 
            // cmdSupercharges
            // 
            this.cmdSupercharges.AutoSize = true;
            this.cmdSupercharges.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdSupercharges.BackColor = System.Drawing.Color.Transparent;
            this.cmdSupercharges.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSupercharges.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdSupercharges.Enabled = false;
            this.cmdSupercharges.Image = global::TelreDor.UI.Properties.Resources.package_preferences_24;
            this.cmdSupercharges.Location = new System.Drawing.Point(84, 0);
            this.cmdSupercharges.Margin = new System.Windows.Forms.Padding(0);
            this.cmdSupercharges.Name = "cmdSupercharges";
            this.cmdSupercharges.Size = new System.Drawing.Size(42, 42);
            this.cmdSupercharges.TabIndex = 2;
            this.cmdSupercharges.Tag = "Надстройки";
            this.cmdSupercharges.ToolTip = "Надстройки";
            this.toolTip.SetToolTip(this.cmdSupercharges, "Надстройки");
            this.cmdSupercharges.Visible = false;
            this.cmdSupercharges.Click += new System.EventHandler(this.cmdSupercharges_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.AutoSize = true;
            this.cmdPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdPrint.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdPrint.Enabled = false;
            this.cmdPrint.Image = global::TelreDor.UI.Properties.Resources.printer_24;
            this.cmdPrint.Location = new System.Drawing.Point(42, 0);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(42, 42);
            this.cmdPrint.TabIndex = 1;
            this.cmdPrint.Tag = "Печать";
            this.cmdPrint.ToolTip = "Печать";
            this.toolTip.SetToolTip(this.cmdPrint, "Печать");
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.AutoSize = true;
            this.cmdExit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdExit.BackColor = System.Drawing.Color.Transparent;
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdExit.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdExit.Image = global::TelreDor.UI.Properties.Resources.exit24;
            this.cmdExit.Location = new System.Drawing.Point(0, 0);
            this.cmdExit.Margin = new System.Windows.Forms.Padding(0);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(42, 42);
            this.cmdExit.TabIndex = 0;
            this.cmdExit.Tag = "Выход";
            this.cmdExit.ToolTip = "Выход";
            this.toolTip.SetToolTip(this.cmdExit, "Выход");
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cmdExportToWord
            // 
            this.cmdExportToWord.AutoSize = true;
            this.cmdExportToWord.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;            
            this.cmdExportToWord.BackColor = System.Drawing.Color.Transparent;
            this.cmdExportToWord.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdExportToWord.Image = null;
            this.cmdExportToWord.Location = new System.Drawing.Point(168, 0);
            this.cmdExportToWord.Margin = new System.Windows.Forms.Padding(0);
            this.cmdExportToWord.Name = "cmdExportToWord";
            this.cmdExportToWord.Orientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            this.cmdExportToWord.Size = new System.Drawing.Size(42, 42);
            this.cmdExportToWord.TabIndex = 5;
            this.cmdExportToWord.ToolTip = null;
            // 
            // CommonToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.cmdExportToWord);
            this.Controls.Add(this.cmdExportToExcel);
            this.Controls.Add(this.cmdSupercharges);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdExit);
            this.MaximumSize = new System.Drawing.Size(0, 42);
            this.MinimumSize = new System.Drawing.Size(0, 42);
            this.Name = "CommonToolbar";
            this.Size = new System.Drawing.Size(210, 42);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.ToolbarButton cmdExit;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton cmdPrint;
        private System.Windows.Forms.ToolTip toolTip;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton cmdSupercharges;
        private ExportToExcelButton cmdExportToExcel;
        private ExportToWordButton cmdExportToWord;
    }
}
