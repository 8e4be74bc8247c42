namespace TelreDor.UI.Core.Controls
{
    partial class QuotedServiceToolbar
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnService = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnPartner = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnAdditional1 = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnAdditional2 = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnClient = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnQuotaInformation = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // btnService
            // 
            this.btnService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnService.Location = new System.Drawing.Point(0, 0);
            this.btnService.Name = "btnService";
            this.btnService.Size = new System.Drawing.Size(140, 23);
            this.btnService.TabIndex = 0;
            this.btnService.Text = "btnService";
            this.btnService.UseVisualStyleBackColor = true;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // btnPartner
            // 
            this.btnPartner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPartner.Location = new System.Drawing.Point(0, 43);
            this.btnPartner.Name = "btnPartner";
            this.btnPartner.Size = new System.Drawing.Size(140, 23);
            this.btnPartner.TabIndex = 2;
            this.btnPartner.Text = "btnPartner";
            this.btnPartner.UseVisualStyleBackColor = true;
            this.btnPartner.Click += new System.EventHandler(this.btnPartner_Click);
            // 
            // btnAdditional1
            // 
            this.btnAdditional1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAdditional1.Location = new System.Drawing.Point(0, 86);
            this.btnAdditional1.Name = "btnAdditional1";
            this.btnAdditional1.Size = new System.Drawing.Size(140, 23);
            this.btnAdditional1.TabIndex = 4;
            this.btnAdditional1.Text = "btnAdditional1";
            this.btnAdditional1.UseVisualStyleBackColor = true;
            this.btnAdditional1.Click += new System.EventHandler(this.btnAdditional1_Click);
            // 
            // btnAdditional2
            // 
            this.btnAdditional2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAdditional2.Location = new System.Drawing.Point(0, 129);
            this.btnAdditional2.Name = "btnAdditional2";
            this.btnAdditional2.Size = new System.Drawing.Size(140, 23);
            this.btnAdditional2.TabIndex = 6;
            this.btnAdditional2.Text = "btnAdditional2";
            this.btnAdditional2.UseVisualStyleBackColor = true;
            this.btnAdditional2.Click += new System.EventHandler(this.btnAdditional2_Click);
            // 
            // btnClient
            // 
            this.btnClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClient.Location = new System.Drawing.Point(0, 172);
            this.btnClient.Name = "btnClient";
            this.btnClient.Size = new System.Drawing.Size(140, 23);
            this.btnClient.TabIndex = 8;
            this.btnClient.Text = "btnClient";
            this.btnClient.UseVisualStyleBackColor = true;
            this.btnClient.Click += new System.EventHandler(this.btnClient_Click);
            // 
            // btnQuotaInformation
            // 
            this.btnQuotaInformation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuotaInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnQuotaInformation.Location = new System.Drawing.Point(0, 215);
            this.btnQuotaInformation.Name = "btnQuotaInformation";
            this.btnQuotaInformation.Size = new System.Drawing.Size(140, 23);
            this.btnQuotaInformation.TabIndex = 11;
            this.btnQuotaInformation.Text = "btnQuotaInformation";
            this.btnQuotaInformation.UseVisualStyleBackColor = true;
            this.btnQuotaInformation.Click += new System.EventHandler(this.btnQuotaInformation_Click_1);
            // 
            // QuotedServiceToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnQuotaInformation);
            this.Controls.Add(this.btnClient);
            this.Controls.Add(this.btnAdditional2);
            this.Controls.Add(this.btnAdditional1);
            this.Controls.Add(this.btnPartner);
            this.Controls.Add(this.btnService);
            this.Name = "QuotedServiceToolbar";
            this.Size = new System.Drawing.Size(140, 238);
            this.ResumeLayout(false);

        }

        #endregion

        private Base.BaseButton btnService;
        private Base.BaseButton btnPartner;
        private Base.BaseButton btnAdditional1;
        private Base.BaseButton btnAdditional2;
        private Base.BaseButton btnClient;
        private Base.BaseButton btnQuotaInformation;
    }
}
