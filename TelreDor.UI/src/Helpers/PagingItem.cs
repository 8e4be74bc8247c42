/*
 * A serializable pair of a page number and its display text. The two constants equal the property
 * names, for places that refer to members by string.
 */
using System.Runtime.Serialization;

namespace TelreDor.UI.Helpers
{
	[DataContract]
	public class PagingItem
	{
		public const string PageNumberField = "PageNumber";
		public const string PageTextField = "PageText";

		private int _pageNumber;
		private string _pageText;
    
		public PagingItem(int pageNumber, string pageText)
		{
			_pageNumber = pageNumber;
			_pageText = pageText;
		}
    
		[DataMember]
		public int PageNumber
		{
			get { return _pageNumber; }
			set { _pageNumber = value; }
		}
    
		[DataMember]
		public string PageText
		{
			get { return _pageText; }
			set { _pageText = value; }
		}
	}
}
