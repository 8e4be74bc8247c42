/*
 * Extension method that is true only for a non-empty string made entirely of the ASCII digits 0 to
 * 9.
 */
namespace TelreDor.WCFServer.DataContracts.Base
{
    public static class Extensions
    {
        public static bool IsOnlyDigit(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            foreach (char c in value.ToCharArray())
            {
                // Compares char codes directly, so digits from other scripts fail.
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
