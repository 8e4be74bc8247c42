/*
 * Shows an admin window that reads the program's assembly version and the newest manifest version
 * from a source folder, lets the user create a manifest in a dialog, and publishes the newest
 * manifest's files to one or more destinations. SetAdditionalData must run first, because it
 * stores the source folder and client file name that SetVersions and publishing read. Publishing
 * goes through the shared UpdaterHelper, and the constructor subscribes to its begin, per-file and
 * end events so they drive the progress bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using UpdateLauncher.Helpers;
using System.Reflection;

namespace UpdateLauncher
{
	public class AdminConsoleForm : Form
	{
		private IContainer components;

		private Label label1;

		private TextBox tbProgramVersion;

		private Label label2;

		private TextBox tbManifestVersion;

		private Button btnRefreshManifestVersion;

		private TextBox tbManifestNewVersion;

		private Button btnPublicate;

		private TextBox tbPublicationPath;

		private Label label3;

		private ComboBox comboBox1;

		private Button button1;

		private ProgressBar pbFileUploaded;

		private CheckBox chkIsQuikly;

		private UpdaterHelper _updater = new UpdaterHelper();

		private string _fromPath;

		private string _toPath;

		private string _clientName;

		/// <summary>
		/// Splits the destination box on semicolons, drops empty pieces, then trims each one; "a;
		/// b;" gives ["a", "b"], but a piece of only spaces survives the split and then becomes an
		/// empty string.
		/// </summary>
		private string[] PublicatePath
		{
			get
			{
				string[] paths = tbPublicationPath.Text.Split(new string[1]
				{
					";"
				}, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < paths.Length; i++)
				{
					paths[i] = paths[i].Trim();
				}
				return paths;
			}
		}

		public AdminConsoleForm()
		{
			InitializeComponent();
			_updater.BeginProcess += _updater_BeginUpload;
			_updater.FileProcessEnd += _updater_FileUploaded;
			_updater.EndProcess += _updater_EndUpload;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label();
			tbProgramVersion = new TextBox();
			label2 = new Label();
			tbManifestVersion = new TextBox();
			btnRefreshManifestVersion = new Button();
			tbManifestNewVersion = new TextBox();
			btnPublicate = new Button();
			tbPublicationPath = new TextBox();
			label3 = new Label();
			comboBox1 = new ComboBox();
			button1 = new Button();
			pbFileUploaded = new ProgressBar();
			chkIsQuikly = new CheckBox();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(7, 9);
			label1.Name = "label1";
			label1.Size = new Size(156, 13);
			label1.TabIndex = 0;
			label1.Text = "Текущая версия программы:";
			tbProgramVersion.Location = new Point(174, 6);
			tbProgramVersion.Name = "tbProgramVersion";
			tbProgramVersion.ReadOnly = true;
			tbProgramVersion.Size = new Size(138, 20);
			tbProgramVersion.TabIndex = 1;
			label2.AutoSize = true;
			label2.Location = new Point(7, 38);
			label2.Name = "label2";
			label2.Size = new Size(154, 13);
			label2.TabIndex = 2;
			label2.Text = "Текущая версия манифеста:";
			tbManifestVersion.Location = new Point(174, 35);
			tbManifestVersion.Name = "tbManifestVersion";
			tbManifestVersion.ReadOnly = true;
			tbManifestVersion.Size = new Size(138, 20);
			tbManifestVersion.TabIndex = 3;
			btnRefreshManifestVersion.Location = new Point(318, 32);
			btnRefreshManifestVersion.Name = "btnRefreshManifestVersion";
			btnRefreshManifestVersion.Size = new Size(146, 25);
			btnRefreshManifestVersion.TabIndex = 4;
			btnRefreshManifestVersion.Text = "Обновить до";
			btnRefreshManifestVersion.UseVisualStyleBackColor = true;
			btnRefreshManifestVersion.Click += btnRefreshManifestVersion_Click;
			tbManifestNewVersion.Location = new Point(470, 35);
			tbManifestNewVersion.Name = "tbManifestNewVersion";
			tbManifestNewVersion.ReadOnly = true;
			tbManifestNewVersion.Size = new Size(111, 20);
			tbManifestNewVersion.TabIndex = 5;
			btnPublicate.Location = new Point(470, 89);
			btnPublicate.Name = "btnPublicate";
			btnPublicate.Size = new Size(111, 27);
			btnPublicate.TabIndex = 6;
			btnPublicate.Text = "Опубликовать";
			btnPublicate.UseVisualStyleBackColor = true;
			btnPublicate.Click += btnPublicate_Click;
			tbPublicationPath.Location = new Point(174, 63);
			tbPublicationPath.Name = "tbPublicationPath";
			tbPublicationPath.ScrollBars = ScrollBars.Horizontal;
			tbPublicationPath.Size = new Size(407, 20);
			tbPublicationPath.TabIndex = 7;
			tbPublicationPath.Text = "http://203.0.113.7:86/UpdateSite_New/";
			label3.AutoSize = true;
			label3.Location = new Point(7, 66);
			label3.Name = "label3";
			label3.Size = new Size(114, 13);
			label3.TabIndex = 8;
			label3.Text = "Путь для публикации";
			comboBox1.FormattingEnabled = true;
			comboBox1.Location = new Point(318, 6);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new Size(147, 21);
			comboBox1.TabIndex = 9;
			button1.Location = new Point(470, 4);
			button1.Name = "button1";
			button1.Size = new Size(111, 27);
			button1.TabIndex = 10;
			button1.Text = "Откатить";
			button1.UseVisualStyleBackColor = true;
			pbFileUploaded.Location = new Point(10, 91);
			pbFileUploaded.Name = "pbFileUploaded";
			pbFileUploaded.Size = new Size(454, 24);
			pbFileUploaded.TabIndex = 11;
			pbFileUploaded.Visible = false;
			chkIsQuikly.AutoSize = true;
			chkIsQuikly.Location = new Point(12, 121);
			chkIsQuikly.Name = "chkIsQuikly";
			chkIsQuikly.Size = new Size(101, 17);
			chkIsQuikly.TabIndex = 12;
			chkIsQuikly.Text = "Только анкета";
			chkIsQuikly.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(593, 143);
			Controls.Add(chkIsQuikly);
			Controls.Add(pbFileUploaded);
			Controls.Add(button1);
			Controls.Add(comboBox1);
			Controls.Add(label3);
			Controls.Add(tbPublicationPath);
			Controls.Add(btnPublicate);
			Controls.Add(tbManifestNewVersion);
			Controls.Add(btnRefreshManifestVersion);
			Controls.Add(tbManifestVersion);
			Controls.Add(label2);
			Controls.Add(tbProgramVersion);
			Controls.Add(label1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = "AdminConsoleForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Консоль администратора";
			ResumeLayout(false);
			PerformLayout();
		}

		public void SetAdditionalData(string fromPath, string toPath, string clientName)
		{
			_fromPath = fromPath;
			_toPath = toPath;
			_clientName = clientName;
			// A PublicationPath app setting replaces the designer default; when the key is absent
			// the current box text is kept.
			tbPublicationPath.Text = System.Configuration.ConfigurationManager.AppSettings["PublicationPath"] ?? tbPublicationPath.Text;
			SetVersions();
		}

		private void SetVersions()
		{
			// Reading assembly metadata throws if the client file is missing or is not an
			// assembly.
			AssemblyName assemblyName = AssemblyName.GetAssemblyName(_fromPath + "\\" + _clientName);
			Version lastManifestVersion = new Version(0, 0, 0, 0);
			string[] files = Directory.GetFiles(_fromPath, "*.uus");
			foreach (string fileName in files)
			{
				FileInfo fileInfo = new FileInfo(fileName);
				Version manifestVersion = new Version(fileInfo.Name.Replace(".uus", ""));
				if (lastManifestVersion < manifestVersion)
				{
					lastManifestVersion = manifestVersion;
				}
			}
			tbProgramVersion.Text = assemblyName.Version.ToString();
			tbManifestVersion.Text = lastManifestVersion.ToString();
			tbManifestNewVersion.Text = assemblyName.Version.ToString();
		}

		private void Publicate(Version version, bool isQuickly)
		{
			try
			{
				_updater.PublicateVersion(version, _fromPath, PublicatePath, isQuickly);
			}
			catch (Exception ex)
			{
				MessageBox.Show($"Публикация завершилась ошибкой: {ex.Message}");
			}
		}

		private void btnRefreshManifestVersion_Click(object sender, EventArgs e)
		{
			// The result is discarded, so this only validates the proposed version: it throws
			// before the dialog opens if the text is not a version.
			new Version(tbManifestNewVersion.Text);
			using (CreateManifestForm createManifestForm = new CreateManifestForm())
			{
				createManifestForm.SetAdditionalData(tbManifestNewVersion.Text, tbManifestVersion.Text, _fromPath);
				if (createManifestForm.ShowDialog() == DialogResult.Yes)
				{
					SetVersions();
				}
			}
		}

		private void btnPublicate_Click(object sender, EventArgs e)
		{
			// Publishes the newest manifest found on disk, not the proposed version in the
			// right-hand box.
			Version version = new Version(tbManifestVersion.Text);
			Publicate(version, chkIsQuikly.Checked);
		}

		private void _updater_FileUploaded(object sender, EventArgs e)
		{
			// The cap keeps Value from going past Maximum, which would throw.
			if (pbFileUploaded.Value < pbFileUploaded.Maximum)
			{
				pbFileUploaded.Value++;
				Invalidate();
			}
		}

		private void _updater_EndUpload(object sender, EventArgs e)
		{
			pbFileUploaded.Visible = false;
		}

		private void _updater_BeginUpload(object sender, EventArgs e)
		{
			pbFileUploaded.Visible = true;
			pbFileUploaded.Maximum = _updater.FilesCount;
			pbFileUploaded.Minimum = 0;
			pbFileUploaded.Value = 0;
		}
	}
}
