/*
 * Lays out a parameter dialog on the given form. It builds a two-column table with a caption and a
 * field on each row, and a bottom panel with OK and Cancel. It also sizes the form from the field
 * count and returns the table, so the caller can add more to it.
 */
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Forms.WinForm
{
    /// <summary>
    /// Раскладка диалогов параметров: подписи слева, поля справа, кнопки ОК/Отмена внизу.
    /// </summary>
    public static class DialogLayout
    {
        public static TableLayoutPanel Build(Form form, string[] captions, Control[] fields)
        {
            var layForm = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = fields.Length + 1 };
            layForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            layForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            // captions needs at least as many entries as fields, or the indexing throws.
            for (int i = 0; i < fields.Length; i++)
            {
                layForm.Controls.Add(new Label { Text = captions[i], Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, i);
                fields[i].Dock = DockStyle.Fill;
                layForm.Controls.Add(fields[i], 1, i);
            }
            var btnOK = new BaseButton { Text = "ОК", Dock = DockStyle.Right };
            var btnCancel = new BaseButton { Text = "Отмена", Dock = DockStyle.Right };
            // OK closes the form with DialogResult.Yes, not OK, so callers compare the result with
            // Yes.
            btnOK.Click += delegate { form.DialogResult = DialogResult.Yes; form.Close(); };
            btnCancel.Click += delegate { form.DialogResult = DialogResult.Cancel; form.Close(); };
            var layButtons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            layButtons.Controls.Add(btnOK);
            layButtons.Controls.Add(btnCancel);
            // The Fill table is added before the bottom panel, so it is docked last and takes the
            // space left above the buttons.
            form.Controls.Add(layForm);
            form.Controls.Add(layButtons);
            form.StartPosition = FormStartPosition.CenterParent;
            // e.g. 3 fields give a client area of 500 by 150: 30 per field row, plus 60 for the
            // buttons row.
            form.ClientSize = new System.Drawing.Size(500, 30 * fields.Length + 60);
            return layForm;
        }
    }
}
