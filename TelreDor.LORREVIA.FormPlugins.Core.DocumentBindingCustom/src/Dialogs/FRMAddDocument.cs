/*
 * Modal dialog that collects the path of one file. The user can type it into the text box or pick
 * it through an open-file dialog. OK and Cancel close the form with their own DialogResult, and
 * the caller then reads DocumentPath.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Dialogs
{
    /// <summary>
    /// Диалог выбора файла нового документа
    /// </summary>
    public class FRMAddDocument : DesignForm, IAdapted
    {
        private readonly TextBox vtbDocumentPath = new TextBox();
        private readonly BaseButton btnBrowse = new BaseButton();
        private readonly BaseButton btnOK = new BaseButton();
        private readonly BaseButton btnCancel = new BaseButton();

        /// <summary>
        /// The caption is supplied by the caller. All controls get fixed pixel bounds inside a
        /// 420×80 client area, with the path box and Browse button on the top row and OK and Cancel
        /// on the bottom row.
        /// </summary>
        public FRMAddDocument(string caption)
        {
            Text = caption;
            ClientSize = new System.Drawing.Size(420, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;

            vtbDocumentPath.SetBounds(10, 12, 310, 20);
            btnBrowse.SetBounds(330, 10, 80, 23);
            btnBrowse.Text = "Обзор...";
            btnBrowse.Click += btnBrowse_Click;
            btnOK.SetBounds(250, 45, 75, 23);
            btnOK.Text = "OK";
            // Setting DialogResult on the button makes a click close the modal dialog with OK,
            // with no handler needed.
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(335, 45, 75, 23);
            btnCancel.Text = "Отмена";
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { vtbDocumentPath, btnBrowse, btnOK, btnCancel });
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Путь к выбранному файлу
        /// </summary>
        public string DocumentPath
        {
            // Returns the box text as it stands. It may be empty or hand-typed, and the file's
            // existence is not checked here.
            get { return vtbDocumentPath.Text; }
        }

        public void SetAdapter(IAdapter adapter)
        {
            // на диалоге нет элементов, работающих через адаптер
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                // The path box changes only when the file dialog ends with OK, so a cancelled
                // browse keeps the previous text.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    vtbDocumentPath.Text = dialog.FileName;
            }
        }
    }
}
