/*
 * Shows the files of a version folder in a checked list. On the button, it writes a new manifest
 * built from those files and from the previous version's manifest. SetAdditionalData must run
 * before the button is clicked, because it supplies the folder and both version names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UpdateLauncher.Helpers;

namespace UpdateLauncher
{
	public class CreateManifestForm : Form
	{
		private CheckedListBox clbFiles;

		private Button btnCreate;

		private UpdaterHelper _updater = new UpdaterHelper();

		private string _newVersion;

		private string _lastVersion;

		private string _fromPath;

		public CreateManifestForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			clbFiles = new CheckedListBox();
			btnCreate = new Button();
			SuspendLayout();
			clbFiles.Location = new Point(7, 7);
			clbFiles.Name = "clbFiles";
			clbFiles.Size = new Size(454, 304);
			clbFiles.TabIndex = 0;
			btnCreate.Location = new Point(350, 317);
			btnCreate.Name = "btnCreate";
			btnCreate.Size = new Size(111, 27);
			btnCreate.TabIndex = 1;
			btnCreate.Text = "Создать манифест";
			btnCreate.UseVisualStyleBackColor = true;
			btnCreate.Click += btnCreate_Click;
			ClientSize = new Size(468, 351);
			Controls.Add(btnCreate);
			Controls.Add(clbFiles);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = "CreateManifestForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Файлы версии (отмеченные входят в анкету)";
			ResumeLayout(false);
		}

		public void SetAdditionalData(string newVersion, string lastVersion, string fromPath)
		{
			_newVersion = newVersion;
			_lastVersion = lastVersion;
			_fromPath = fromPath;
			clbFiles.Items.Clear();
			foreach (string fileName in Directory.GetFiles(_fromPath))
			{
				FileInfo fileInfo = new FileInfo(fileName);
				// Manifest files are left out of the list. The comparison is case-sensitive, so a
				// file with an upper-case .UUS extension would still be listed.
				if (fileInfo.Extension != ".uus")
				{
					clbFiles.Items.Add(fileInfo.Name);
				}
			}
		}

		private void btnCreate_Click(object sender, EventArgs e)
		{
			List<CheckedFileItem> list = new List<CheckedFileItem>();
			for (int i = 0; i < clbFiles.Items.Count; i++)
			{
				list.Add(new CheckedFileItem
				{
					FileName = (string)clbFiles.Items[i],
					IsChecked = clbFiles.GetItemChecked(i)
				});
			}
			// CreateManifest gets the path {fromPath}\{lastVersion}.uus, and its result is saved
			// beside it as {newVersion}.uus. For example, versions 1.0 and 1.1 give 1.0.uus in and
			// 1.1.uus out.
			_updater.CreateManifest(_fromPath, $"{_fromPath}\\{_lastVersion}.uus", _newVersion, list.ToArray()).Save($"{_fromPath}\\{_newVersion}.uus");
			// Setting DialogResult closes a form shown with ShowDialog and reports success to the
			// caller.
			DialogResult = DialogResult.Yes;
		}
	}
}
