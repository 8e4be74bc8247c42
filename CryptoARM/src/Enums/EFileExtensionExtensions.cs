/*
 * Maps an EErrorCode value to the text of its Description attribute, or to an empty string when it
 * has none.
 */
namespace CryptoARM.Enums
{
  public static class EFileExtensionExtensions
  {
    public static string ToDescriptionString(this EErrorCode val)
    {
      var attributes = (System.ComponentModel.DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
      return attributes.Length > 0 ? attributes[0].Description : string.Empty;
    }
  }
}
