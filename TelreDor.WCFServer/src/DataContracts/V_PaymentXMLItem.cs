/*
 * Key and value pair that, when bound to an XElement, writes value changes back into that element.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using System.Xml.Linq;

namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_PaymentXMLItem : StateEntity
	{
		private XElement _el;

		/// <summary>
		/// Holds the element by reference, so setting Value edits the caller's XML tree.
		/// </summary>
		public V_PaymentXMLItem(XElement el)
		{
			_el = el;
		}

		[DataMember]
		public int Id { get; set; }

		private string _Key;
		[DataMember]
		public string Key
		{
			get
			{
				return _Key;
			}
			set
			{
				if (_Key != value)
				{
					SendPropertyChanging();
					_Key = value;
					SendPropertyChanged("Key");
				}
			}
		}

		private string _Value;
		[DataMember]
		public string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				if (_Value != value)
				{
					SendPropertyChanging();
					_Value = value;
					// Without an element, only the notifications happen; Key changes are never
					// written to XML.
					if (_el != null)
					{
						_el.SetValue(value);
					}
					SendPropertyChanged("Value");
				}
			}
		}
	}
}
