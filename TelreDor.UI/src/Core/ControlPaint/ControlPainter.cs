/*
 * Base for painters, each serving the one control type named in ControlType and carrying colours
 * for the normal, focused, disabled and form states. Init is an empty hook for one-time setup of a
 * control, while every subclass must supply Paint; BorderColor is virtual so a subclass can
 * override it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreDor.UI.Core.ControlPaint
{
    /// <summary>
    /// Базовый класс отрисовщика: ColorSchema хранит по одному на тип стандартного контрола
    /// </summary>
    public abstract class ControlPainter
    {
        public Type ControlType { get; protected set; }

        public Color BackColor { get; set; }

        public virtual Color BorderColor { get; set; }

        public Color FocusedBackColor { get; set; }

        public Color FocusedBorderColor { get; set; }

        public Color DisabledBackColor { get; set; }

        public Color FormBackColor { get; set; }

        public virtual void Init(Control sender)
        {
        }

        public abstract void Paint(object sender, PaintEventArgs e);
    }
}
