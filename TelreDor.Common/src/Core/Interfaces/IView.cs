/*
 * A form-level view that adds modeless and modal showing, closing, and the WinForms FormClosed
 * event to IControlView.
 */
using System.Windows.Forms;

namespace TelreDor.Common.Core.Interfaces
{
    public interface IView: IControlView
    {
        void ShowView();
        void ShowViewDialog();
        event FormClosedEventHandler FormClosed;
        void Close();
    }
}
