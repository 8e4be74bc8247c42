/*
 * Returns a string's MD5 hash as 32 uppercase hex digits. The bytes come from Encoding.Default, so
 * non-ASCII text gives the same hash only where that encoding is the same.
 */
using System.Text;
using System.Security.Cryptography;

namespace TelreDor.Common.Helpers
{
    public class HashHelper
    {
        public static string ComputeHash(string value)
        {
            string hash = string.Empty;
            MD5CryptoServiceProvider mD5 = new MD5CryptoServiceProvider();

            byte[] code = mD5.ComputeHash(Encoding.Default.GetBytes(value));

            foreach (byte b in code)
            {
                hash += b.ToString("X2");

            }

            return hash;
        }
    }
}
