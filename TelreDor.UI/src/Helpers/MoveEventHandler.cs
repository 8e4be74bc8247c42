/*
 * Delegate signature for events that carry MoveEventArgs from a sender.
 */
namespace TelreDor.UI.Helpers
{
    public delegate void MoveEventHandler(object sender, MoveEventArgs e);
}
