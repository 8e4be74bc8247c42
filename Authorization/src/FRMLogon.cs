/*
 * Login dialog that hashes the entered password on the client, checks it through
 * DataAccess.Authentication and, on success, opens the main form through the presenter. The dialog
 * then stays hidden until the main form closes. The input controls are disabled during a login
 * attempt and are re-enabled afterwards, whatever the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;

namespace TelreDor.LORREVIA.FormPlugins.Core.Authorization
{
    [FormKey(FormKeys.LogIn)]
    public class FRMLogon : BaseForm
    {
        private IContainer components;
        private Label lblPassword;
        private VKTextBox txtPassword;
        private BaseButton cmdOK;
        private BaseButton cmdCancel;
        private Label lblLogin;
        private VKTextBox txtLogin;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMLogon));
            this.lblPassword = new Label();
            this.txtPassword = new VKTextBox();
            this.cmdOK = new BaseButton();
            this.cmdCancel = new BaseButton();
            this.lblLogin = new Label();
            this.txtLogin = new VKTextBox();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(29, 74);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(48, 13);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Пароль:";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = Color.White;
            this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtPassword.Location = new Point(141, 72);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(148, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // cmdOK
            // 
            this.cmdOK.BackgroundImage = (Image)resources.GetObject("cmdOK.BackgroundImage");
            this.cmdOK.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmdOK.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.cmdOK.FlatAppearance.BorderSize = 0;
            this.cmdOK.FlatStyle = FlatStyle.Flat;
            this.cmdOK.Location = new Point(26, 106);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(100, 23);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "Вход";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackgroundImage = (Image)resources.GetObject("cmdCancel.BackgroundImage");
            this.cmdCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.cmdCancel.FlatAppearance.BorderSize = 0;
            this.cmdCancel.FlatStyle = FlatStyle.Flat;
            this.cmdCancel.Location = new Point(196, 106);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(100, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Отмена";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new Point(29, 44);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new Size(41, 13);
            this.lblLogin.TabIndex = 6;
            this.lblLogin.Text = "Логин:";
            // 
            // txtLogin
            // 
            this.txtLogin.BackColor = Color.White;
            this.txtLogin.BorderStyle = BorderStyle.FixedSingle;
            this.txtLogin.Location = new Point(141, 42);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new Size(148, 20);
            this.txtLogin.TabIndex = 1;
            this.txtLogin.KeyPress += new KeyPressEventHandler(this.txtLogin_KeyPress);
            // 
            // FRMLogon
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 216, 240);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(339, 142);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1680, 1020);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(200, 100);
            this.Name = "FRMLogon";
            this.Resizeable = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Вход пользователя";
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.txtLogin, 0);
            this.Controls.SetChildIndex(this.lblLogin, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Data Access

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        public FRMLogon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Открыть главное окно, окно входа закрывается вместе с ним
        /// </summary>
        public void RunMainForm()
        {
            this.Hide();
            // If the presenter returns no form, the hidden dialog is shown again so the user is
            // not left without a window.
            var mainForm = ProvidePresenter().Show(new FormParameterList(FormKeys.MainForm));
            if (mainForm == null)
            {
                this.Show();
                return;
            }
            // The hidden dialog lives as long as the main form and closes with it.
            mainForm.FormClosed += (sender, e) => this.Close();
        }

        public void RunAuthentication(string login, string password)
        {
            DataAccess.Login = login;
            // DataAccess receives only the hash from HashHelper, never the plain password text.
            DataAccess.HashPassword = HashHelper.ComputeHash(password);

            try
            {
                if (DataAccess.Authentication())
                {
                    RunMainForm();
                }
                else
                {
                    ProvideMessageHelper().Warning("Неверное имя пользователя или пароль");
                }
            }
            finally
            {
                // Runs after success, after a rejected login and after an exception, so a failed
                // attempt never leaves the fields locked.
                ControlAccessibility(true);
            }
        }

        private void ControlAccessibility(bool enabled)
        {
            txtLogin.Enabled = enabled;
            txtPassword.Enabled = enabled;
            cmdOK.Enabled = enabled;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The controls are disabled before the call, so a second click or Enter cannot start
            // another attempt while this one runs.
            ControlAccessibility(false);
            RunAuthentication(txtLogin.Text, txtPassword.Text);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Depending on a client setting, Cancel also terminates the upload manager before the
            // dialog closes.
            if (ClientSettings.IsUploadManagerCloseOnClientClose)
            {
                UploadManagerHelper.UploadManagerKill();
            }
            Close();
        }

        private void txtLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marks Enter as handled so the text box does no default processing, and moves on
                // to the password field.
                e.Handled = true;
                txtPassword.Focus();
            }
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Enter in the password field submits only when a login has been typed; an empty
                // password is still submitted.
                if (!String.IsNullOrEmpty(txtLogin.Text))
                    cmdOK_Click(null, null);
            }
        }
    }
}
