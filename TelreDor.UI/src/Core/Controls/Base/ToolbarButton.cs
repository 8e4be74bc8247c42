/*
 * A 42-pixel flat button hosted in a UserControl, whose background image swaps among normal, hover
 * and pressed images as the mouse moves and clicks. Clicks reach outside code by two paths:
 * ButtonClick subscribes directly to the inner button, while the inner Click handler raises this
 * control's own Click, which derived controls override. When a non-empty ToolTip text is set, a
 * tooltip appears beneath the button on hover.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.UI.Properties;

namespace TelreDor.UI.Core.Controls.Base
{
    [DefaultEvent("ButtonClick")]
    public partial class ToolbarButton : UserControl, IButtonControl
    {
        #region поля и свойства

        private bool _isDefault;

        /// <summary>
        /// Handlers are attached to the inner button, so the sender they receive is that button,
        /// not this control.
        /// </summary>
        public event System.EventHandler ButtonClick
        {
            add
            {
                btn.Click += value;
            }
            remove
            {
                btn.Click -= value;
            }
        }


        public System.Drawing.Image Image 
        {
            get
            {
                return btn.Image;
            } 
            set
            {
                btn.Image = value;
            }
        }

        private string _tooltip = string.Empty;

        public string ToolTip 
        {
            get
            {
                return _tooltip;
            } 
            set
            {
                // Null or empty text turns the tooltip off, and the mouse handlers check that flag
                // before showing or hiding it.
                if (!string.IsNullOrEmpty(value))
                {
                    _tooltip = value;

                    toolTip.Active = true;
                }
                else
                {
                    _tooltip = string.Empty;

                    toolTip.Active = false;
                }
            }
        }
        #endregion

        public ToolbarButton()
        {
            InitializeComponent();

        }
        #region методы

        #region обработчики событий
        private void btn_MouseEnter(object sender, System.EventArgs e)
        {
            btn.BackgroundImage = Resources.buttonbackhover;
            
            if (toolTip.Active)
            {
                // Shows at y offset 41, just inside the bottom of the 42-pixel button, for 2000
                // ms.
                toolTip.Show(ToolTip, btn, 0, 41, 2000);
            }
            
        }

        private void btn_MouseLeave(object sender, System.EventArgs e)
        {
            btn.BackgroundImage = Resources.buttonback;

            if (toolTip.Active)
            {
                toolTip.Hide(btn);
            }
        }

        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            btn.BackgroundImage = Resources.buttonbackclick;
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing with the cursor outside this control restores the normal image; inside,
            // the hover image returns because the cursor is still over the button.
            if (!RectangleToScreen(DisplayRectangle).Contains(Cursor.Position))
            {
                btn.BackgroundImage = Resources.buttonback;
            }
            else
            {
                btn.BackgroundImage = Resources.buttonbackhover;
            }
        }

        public DialogResult DialogResult
        {
            get; set;
        }

        public void NotifyDefault(bool value)
        {
            if (_isDefault != value)
            {
                _isDefault = value;
            }
        }

        public void PerformClick()
        {
            // Raises Click on the inner button, which runs btn_Click and every ButtonClick
            // subscriber as a real click would.
            InvokeOnClick(btn, System.EventArgs.Empty);
        }
        #endregion

        private void btn_Click(object sender, System.EventArgs e)
        {
            OnClick(e);

            // Resets the background and hides the tooltip once the click is handled.
            btn_MouseLeave(sender, e);
        }
        #endregion
    }
}
