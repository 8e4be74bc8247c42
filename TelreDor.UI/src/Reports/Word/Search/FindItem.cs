/*
 * Holds a search text as a plain settable property.
 */
namespace TelreDor.UI.Reports.Word.Search
{
    public class FindItem
    {
        public string FindText
        {
            get;
            set;
        }
    }
}
