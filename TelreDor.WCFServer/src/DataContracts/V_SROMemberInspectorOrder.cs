/*
 * A data contract where Id and TypeRequirementId use backing fields and raise StateEntity change
 * notifications only when the value actually changes. The two string properties are plain
 * auto-properties.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_SROMemberInspectorOrder : StateEntity
	{
		#region Поля
		private int _id;
		private int _typeRequirementId;
		#endregion Поля

		#region Свойства

		[DataMember]
		public int Id
		{
			get
			{
				return _id;
			}
			set
			{
				if ((_id == value)) return;
				SendPropertyChanging();
				this._id = value;
				SendPropertyChanged(IdField);
			}
		}
		/// <summary>
		/// Setting these properties notifies no listener, so change tracking sees only Id and
		/// TypeRequirementId.
		/// </summary>
		[DataMember]
		public string TypeActivity
		{
			get;
			set;
		}
		[DataMember]
		public string TypeViolation
		{
			get;
			set;
		}
		[DataMember]
		public int TypeRequirementId
		{
			get
			{
				return _typeRequirementId;
			}
			set
			{
				if ((_typeRequirementId == value)) return;
				SendPropertyChanging();
				this._typeRequirementId = value;
				SendPropertyChanged("TypeRequirementId");
			}
		}
		#endregion Свойства

#region Свойства связей

#endregion Свойства связей
	}
}
