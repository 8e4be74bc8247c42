/*
 * Builds a random password from 62 letters and digits. It draws one byte at a time from
 * RNGCryptoServiceProvider and redraws any byte that would make some characters more likely than
 * others.
 */
using System.Security.Cryptography;

namespace TelreDor.Common.Helpers
{
    public class PasswordHelper
    {
        public static string GeneratePassword(int length = 10)
        {
            const string abc = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

            string str = "";

            using (var rng = new RNGCryptoServiceProvider())
            {
                var buffer = new byte[1];
                // limit is 256 - 256 % 62 = 248. Bytes 248 to 255 are redrawn, so each of the 62
                // characters maps from exactly four byte values.
                int limit = 256 - 256 % abc.Length;

                for (int i = 0; i < length; i++)
                {
                    do
                    {
                        rng.GetBytes(buffer);
                    }
                    while (buffer[0] >= limit);

                    int nextRnd = buffer[0] % abc.Length;
                    str += abc[nextRnd];
                }
            }

            return str;
        }
    }
}
