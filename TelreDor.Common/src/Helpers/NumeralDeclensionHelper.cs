/*
 * Chooses one of three word forms from a count's last two digits. 1 and 21 give form1; 2 to 4 and
 * 34 give form2; 11 to 19, 112, 0, 5 and negative counts give form5.
 */
namespace TelreDor.Common.Helpers
{
    public class NumeralDeclensionHelper
    {
        public static string GetPluralForm(int num, string form1, string form2, string form5)
        {
            num = num % 100;
            int n1 = num % 10;
            if (num > 10 && num < 20)
            {
                return form5;
            }
            if (n1 > 1 && n1 < 5)
            {
                return form2;
            }
            if (n1 == 1)
            {
                return form1;
            }
            return form5;
        }
    }
}
