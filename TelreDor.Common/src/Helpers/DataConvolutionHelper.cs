/*
 * Joins the ToString results of the non-null items with the delimiter. A separator is added only
 * after non-empty text, so null, "a", "b" with "," gives "a,b", while "", "b" gives just "b".
 */
using System.Collections.Generic;

namespace TelreDor.Common.Helpers
{
    public static class DataConvolutionHelper
    {
        public static string ListToSplitFormString(List<object> objects, string delimiter)
        {
            string res = string.Empty;

            foreach (var item in objects)
            {
                if(item != null)
                {
                    if (!string.IsNullOrEmpty(res))
                        res = string.Format("{0}{1}", res, delimiter);

                    res = string.Format("{0}{1}", res, item.ToString());
                }
            }
            return res;
        }
    }
}
