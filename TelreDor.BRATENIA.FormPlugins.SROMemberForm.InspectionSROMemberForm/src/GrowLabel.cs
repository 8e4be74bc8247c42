/*
 * Keeps a fixed-width label tall enough for its word-wrapped text. AutoSize is off, and each text,
 * font or size change measures the text at the current width and sets Height to that height plus
 * vertical padding.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    /// <summary>
    /// Метка, сохраняющая ширину и увеличивающая высоту под перенесённый текст
    /// </summary>
    public class GrowLabel : Label
    {
        public GrowLabel()
        {
            AutoSize = false;
        }

        private void ResizeLabel()
        {
            var size = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            // Setting Height raises OnSizeChanged again. The width is unchanged, so the second
            // measurement gives the same height and the cycle stops there.
            Height = size.Height + Padding.Vertical;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            ResizeLabel();
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            ResizeLabel();
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            ResizeLabel();
        }
    }
}
