/*
 * Three states; None is 0, so an unset field reads as None.
 */
namespace TelreDor.UI.Core.Controls
{
    public enum CheckType
    {
        None,
        First,
        Second
    };
}
