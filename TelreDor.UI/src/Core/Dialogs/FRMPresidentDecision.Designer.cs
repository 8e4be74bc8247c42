namespace TelreDor.UI.Core.Dialogs
{
    partial class FRMPresidentDecision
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMPresidentDecision));
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.lblMemberId = new System.Windows.Forms.Label();
            this.lluMemberId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.btnPrint = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lblSOD = new System.Windows.Forms.Label();
            this.lluSODId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSRO = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(this.lblMemberId);
            this.gbSettings.Controls.Add(this.lluMemberId);
            this.gbSettings.Controls.Add(this.btnPrint);
            this.gbSettings.Controls.Add(this.lblSOD);
            this.gbSettings.Controls.Add(this.lluSODId);
            this.gbSettings.Controls.Add(this.lluSROId);
            this.gbSettings.Controls.Add(this.lblSRO);
            this.gbSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettings.Location = new System.Drawing.Point(1, 46);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(441, 135);
            this.gbSettings.TabIndex = 4;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Настройки печатной формы для выбранных организаций:";
            // 
            // lblMemberId
            // 
            this.lblMemberId.AutoSize = true;
            this.lblMemberId.Location = new System.Drawing.Point(6, 51);
            this.lblMemberId.Name = "lblMemberId";
            this.lblMemberId.Size = new System.Drawing.Size(77, 13);
            this.lblMemberId.TabIndex = 6;
            this.lblMemberId.Text = "Организация:";
            // 
            // lluMemberId
            // 
            this.lluMemberId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lluMemberId.BackColor = System.Drawing.SystemColors.Control;
            this.lluMemberId.Location = new System.Drawing.Point(87, 47);
            this.lluMemberId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluMemberId.Margin = new System.Windows.Forms.Padding(4);
            this.lluMemberId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluMemberId.MaxLenght = 32767;
            this.lluMemberId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluMemberId.Multiline = false;
            this.lluMemberId.MustHaveNullableValue = true;
            this.lluMemberId.Name = "lluMemberId";
            this.lluMemberId.NullableValueString = "Все из выбранного списка";
            this.lluMemberId.SelectedValue = null;
            this.lluMemberId.Size = new System.Drawing.Size(323, 20);
            this.lluMemberId.TabIndex = 5;
            this.lluMemberId.SelectedValueChanged += new System.EventHandler(this.lluMemberId_SelectedValueChanged);
            this.lluMemberId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluMemberId_BeforeLookUpFilter);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(269, 109);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(141, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Сформировать документ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblSOD
            // 
            this.lblSOD.AutoSize = true;
            this.lblSOD.Location = new System.Drawing.Point(6, 79);
            this.lblSOD.Name = "lblSOD";
            this.lblSOD.Size = new System.Drawing.Size(69, 13);
            this.lblSOD.TabIndex = 3;
            this.lblSOD.Text = "Номер СоД:";
            // 
            // lluSODId
            // 
            this.lluSODId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSODId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSODId.Location = new System.Drawing.Point(87, 75);
            this.lluSODId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberFellowDocumentHistory;
            this.lluSODId.Margin = new System.Windows.Forms.Padding(4);
            this.lluSODId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSODId.MaxLenght = 32767;
            this.lluSODId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSODId.Multiline = false;
            this.lluSODId.MustHaveNullableValue = true;
            this.lluSODId.Name = "lluSODId";
            this.lluSODId.SelectedValue = null;
            this.lluSODId.Size = new System.Drawing.Size(323, 20);
            this.lluSODId.TabIndex = 2;
            this.lluSODId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluSODId_BeforeLookUpFilter);
            // 
            // lluSROId
            // 
            this.lluSROId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(87, 19);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.Margin = new System.Windows.Forms.Padding(4);
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(323, 20);
            this.lluSROId.TabIndex = 1;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblSRO
            // 
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new System.Drawing.Point(6, 23);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Size = new System.Drawing.Size(32, 13);
            this.lblSRO.TabIndex = 0;
            this.lblSRO.Text = "СРО:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // FRMPresidentDecision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 204);
            this.Controls.Add(this.gbSettings);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMPresidentDecision";
            this.Padding = new System.Windows.Forms.Padding(1, 46, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки печатной формы \"Решение Президента\"";
            this.Controls.SetChildIndex(this.gbSettings, 0);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbSettings;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSRO;
        private System.Windows.Forms.Label lblSOD;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSODId;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnPrint;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lblMemberId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluMemberId;
    }
}
