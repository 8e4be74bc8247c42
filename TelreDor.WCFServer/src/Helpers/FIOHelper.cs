/*
 * Shortens a full name made of surname, given name and patronymic to the surname followed by
 * initials.
 */
using System;
using System.Linq;
using TelreDor.Common;

namespace TelreDor.WCFServer.Helpers
{
    public static class FIOHelper
    {
        public static string FIOToShortFIO(string fio)
        {
            string result = fio;
            // Text containing a dot is taken as already short and returned unchanged, as are null
            // and empty input.
            if (!string.IsNullOrEmpty(fio) && !fio.Contains('.'))
            {
                fio = fio.Trim();
                string[] rows = fio.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                if (rows != null && rows.Length > 0)
                {
                    string lastName = rows[0];
                    string name = rows.Length > 1 ? rows[1] : null;
                    string fatherName = rows.Length > 2 ? rows[2] : null;

                    if (!string.IsNullOrEmpty(name))
                    {
                        name = string.Format(" {0}.", name.Substring(0, 1).ToUpper());
                    }

                    if (!string.IsNullOrEmpty(fatherName))
                    {
                        fatherName = string.Format(" {0}.", fatherName.Substring(0, 1).ToUpper());
                    }

                    // Example: "smith john paul" gives "smith J. P.". The surname keeps its case,
                    // words past the third are dropped, and a one-word input returns that word
                    // trimmed.
                    result = string.Format("{0}{1}{2}", lastName, name, fatherName);
                }


            }

            return result;
        }
    }
}
