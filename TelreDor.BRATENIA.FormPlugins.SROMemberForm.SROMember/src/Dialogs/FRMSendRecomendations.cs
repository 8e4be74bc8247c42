/*
 * Dialog where recipient e-mail addresses are typed one per line into a multiline box, and
 * Recipients reads them back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember
{
    /// <summary>
    /// Выбор получателей рекомендаций: адреса электронной почты, по одному в строке.
    /// </summary>
    public class FRMSendRecomendations : BaseForm, IAdapted
    {
        private readonly TextBox tbRecipients = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };

        public FRMSendRecomendations()
        {
            Text = "Отправка рекомендаций";
            DialogLayout.Build(this, new[] { "Получатели (e-mail)" }, new Control[] { tbRecipients });
            ClientSize = new System.Drawing.Size(500, 200);
        }

        public void SetAdapter(IAdapter adapter)
        {
        }

        /// <summary>
        /// Адреса получателей
        /// </summary>
        public List<string> Recipients
        {
            // Each line is trimmed and blank lines are dropped, so the lines "  a@x  ", "" and " "
            // give the single entry "a@x". Duplicates pass through unchanged.
            get { return tbRecipients.Lines.Select(p => p.Trim()).Where(p => p.Length > 0).ToList(); }
        }
    }
}
