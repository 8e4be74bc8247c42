/*
 * Signs a member in by tax number and password, then opens the member information form. The
 * constructor fills the tax number from a per-form XML config, and the OK click saves it back
 * before checking credentials. Once authentication succeeds, this window hides, the member's .dat
 * file in the temp folder is backed up, and the member form opens as a dialog. The form opens in
 * Add mode when that file is missing and ViewModel mode when it exists. When that dialog returns,
 * the data access is disposed and this window closes; login controls are disabled during the check
 * and re-enabled afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Config;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;

namespace TelreDor.LORREVIA.FormPlugins.Core.Authorization
{
    [FormKey("Вход клиента")]
    public class FRMQuicklyLogon : BaseForm
    {
        private IContainer components;
        private Label lblPassword;
        private VKTextBox txtPassword;
        private BaseButton cmdOK;
        private BaseButton cmdCancel;
        private Label label1;
        private VKTextBox txtLogin;
        private BackgroundWorker _backgroundWorker;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMQuicklyLogon));
            this.lblPassword = new Label();
            this.txtPassword = new VKTextBox();
            this.cmdOK = new BaseButton();
            this.cmdCancel = new BaseButton();
            this.label1 = new Label();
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
            this.cmdOK.DialogResult = DialogResult.OK;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(29, 44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ИНН:";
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
            // FRMQuicklyLogon
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 216, 240);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(339, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1680, 1020);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(200, 100);
            this.Name = "FRMQuicklyLogon";
            this.Resizeable = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Вход";
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.txtLogin, 0);
            this.Controls.SetChildIndex(this.label1, 0);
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

        public FRMQuicklyLogon()
        {
            InitializeComponent();

            // A missing or unreadable config is ignored, so the tax number field simply starts
            // empty.
            try
            {
                LoadConfig();
            }
            catch
            {

            }
        }

        public void RunMainForm()
        {
            // The data file is named after the typed tax number, so a login of ABC maps to
            // BaseDirectory\temp\ABC.dat.
            var path = AppDomain.CurrentDomain.BaseDirectory + "\\temp\\" + txtLogin.Text + ".dat";
            // The backup only copies files, so the existence check below still sees the same data
            // file.
            DatBackup();
            try
            {
                // Если файл не найден - форма редактирования
                if (!File.Exists(path))
                {
                    ProvideController<BaseContentAdapter>().ProvidePresenter()
                        .ShowDialog(new FormParameterList("Информация о члене СРО",
                                                       new Parameter[] { new Parameter { Name = "Action", Value = ParameterActionEnum.Add }, 
                                                                         new Parameter { Name = "IsQuickly", Value = true }}
                            )
                        );
                    
                }
                    //Если файл найден - загрузка формы
                else
                {
                    // ViewModel mode is requested with Id 0 because the record comes from the
                    // local data file rather than a numbered entry.
                    ProvideController<BaseContentAdapter>().ProvidePresenter()
                     .ShowDialog(new FormParameterList("Информация о члене СРО",
                                                       new Parameter[] { new Parameter { Name = "Action", Value = ParameterActionEnum.ViewModel }, 
                                                                         new Parameter { Name = "Id", Value = 0 }, 
                                                                         new Parameter { Name = "IsQuickly", Value = true }}
                         )
                     );
                }
            }
            catch(Exception ex)
            {
                // Если возникли ошибки - вывод сообщения и переход к форме создания нового документа.

                if (ProvideMessageHelper().Question(String.Format("В процессе загрузки объекта произошли ошибки: {0}", ex.Message)) != DialogResult.No)
                    ProvideController<BaseContentAdapter>().ProvidePresenter()
                        .ShowDialog(new FormParameterList("Информация о члене СРО"));
            }
        }

        public void RunAuthenticationAsync(string login, string password)
        {
            // Login and password hash are assigned to DataAccess before Authentication() is
            // called.
            DataAccess.Login = login;
            DataAccess.HashPassword = HashHelper.ComputeHash(password);

            try
            {
                // This call runs on the UI thread from the click handler, so the window does not
                // respond until it returns.
                if (DataAccess.Authentication())
                {
                    // Hidden first because ShowDialog in RunMainForm blocks until the member form
                    // closes; only then is this window closed.
                    this.Hide();
                    RunMainForm();
                    DataAccess.Dispose();
                    this.Close();
                }
                else
                {
                    ProvideMessageHelper().Warning("Неверное имя пользователя или пароль");
                }
            }
            finally
            {
                // Runs even when Authentication throws, so the controls come back enabled while
                // the exception still propagates.
                ControlAccessibility(true);
            }
        }

        private void AuthenticationCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result throws if the worker ended with an error, and the cast needs a
            // non-null bool.
            AuthenticationResult((bool)e.Result);
        }

        public void AuthenticationResult(bool success)
        {
            // Re-enabled before branching, so a failed attempt leaves the fields ready for another
            // try.
            ControlAccessibility(true);

            if (success)
            {
                this.Hide();
                RunMainForm();
                DataAccess.Dispose();
                this.Close();
            }
            else
            {
                ProvideMessageHelper().Warning("Неверное имя пользователя или пароль");
            }
        }

        private void ControlAccessibility(bool enabled)
        {
            txtLogin.Enabled = enabled;
            txtPassword.Enabled = enabled;
            cmdOK.Enabled = enabled;
        }

        private void SaveConfig()
        {
            // The file name comes from the type's GUID, and LoadConfig builds the same name, so
            // both read and write one shared entry keyed by control name and "Text".
            var configInfo = new ConfigInfo(GetType().GUID + ".xml");
            configInfo[txtLogin.Name, "Text"] = txtLogin.Text;
            configInfo.Save();
        }

        private void LoadConfig()
        {
            var configInfo = new ConfigInfo(GetType().GUID + ".xml");
            txtLogin.Text = Convert.ToString(configInfo[txtLogin.Name, "Text"]);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Saved before checking credentials, so even a rejected tax number is remembered for
            // the next start.
            SaveConfig();
            ControlAccessibility(false);
            RunAuthenticationAsync(txtLogin.Text, txtPassword.Text);

        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // The upload manager is stopped only when the client setting asks for it to close
            // along with the client.
            if (ClientSettings.IsUploadManagerCloseOnClientClose)
            {
                UploadManagerHelper.UploadManagerKill();
            }
            Close();
        }

        private void txtLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the tax number field moves focus to the password instead of submitting.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                txtPassword.Focus();
            }
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Enter submits only with a non-empty tax number; an empty password is still sent.
                if (!String.IsNullOrEmpty(txtLogin.Text))
                    cmdOK_Click(null, null);
            }
        }
        
        /// <summary>
        /// Делаем резервные копии файла паспорта клиента
        /// </summary>
        private void DatBackup()
        {
            FileInfo f = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "\\temp\\" + txtLogin.Text + ".dat");
            if (f.Exists)
            {
                FileInfo latestBack = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "\\temp\\" + txtLogin.Text + "_backup_latest.dat");
                FileInfo earlyBack = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "\\temp\\" + txtLogin.Text + "_backup_early.dat");
                try
                {
                    // The newer backup is copied to the early slot before being overwritten, which
                    // keeps two generations; reversing the steps would lose the previous backup.
                    if (latestBack.Exists)
                    {
                        latestBack.CopyTo(earlyBack.FullName, true);
                    }
                    f.CopyTo(latestBack.FullName, true);
                }
                catch
                {
                    // Any copy failure only shows an error, and RunMainForm goes on to open the
                    // member form regardless.
                    ProvideMessageHelper().Error(String.Format(@"У приложения нет прав доступа на запись резервной копии паспорта по следующему пути: {0}", f.DirectoryName));
                }
                
            }
        }
    }
}
