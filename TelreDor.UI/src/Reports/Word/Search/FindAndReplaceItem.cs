/*
 * Extends a search term with the text that replaces each match.
 */
namespace TelreDor.UI.Reports.Word.Search
{
    public class FindAndReplaceItem: FindItem
    {
        public string ReplaceText
        {
            get;
            set;
        }
    }
}
