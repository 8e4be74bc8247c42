/*
 * A data contract carries an Id, SROId, INN and OGRN with two bool flags, INNExists and
 * OGRNExists. Its auto-properties raise no change notifications.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_EntryUniq:StateEntity
	{
		#region Свойства

		[DataMember]
		public int Id
		{
			get;
			set;
		}
		[DataMember]
		public int SROId
		{
			get;
			set;
		}
		[DataMember]
		public string INN
		{
			get;
			set;
		}
		[DataMember]
		public string OGRN
		{
			get;
			set;
		}
		[DataMember]
		public bool INNExists
		{
			get;
			set;
		}
		[DataMember]
		public bool OGRNExists
		{
			get;
			set;
		}

		#endregion Свойства

		#region Поля

		#endregion Поля

		#region Свойства связей

		#endregion Свойства связей
	}
}
