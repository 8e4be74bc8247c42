/*
 * Holds one result row comparing the service lists of two entries: an old list, a new list, an
 * added list and a deleted list, each a single NVarChar(MAX) string. LINQ to SQL writes the
 * private fields named in Storage, and WCF serializes the four values as a data contract in Order
 * 1 to 4.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;


    [DataContract]
	public class Sp_TwoEntryServiceDifferenceResult
	{
		
		/// <summary>
		/// Each list is kept as one string, exactly as returned. This class neither splits it nor
		/// checks that the added and deleted lists agree with the old and new lists.
		/// </summary>
		private string _OldServiceList;
		
		private string _NewServiceList;
		
		private string _AddedServiceList;
		
		private string _DeletedServiceList;
		
		public Sp_TwoEntryServiceDifferenceResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldServiceList", DbType="NVarChar(MAX)")]
        [DataMember(Order = 1)]
        public string OldServiceList
		{
			get
			{
				return this._OldServiceList;
			}
			set
			{
				// string != compares contents, so reassigning an equal string keeps the existing
				// instance.
				if ((this._OldServiceList != value))
				{
					this._OldServiceList = value;
				}
			}
		}

        [DataMember(Order = 2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewServiceList", DbType="NVarChar(MAX)")]
		public string NewServiceList
		{
			get
			{
				return this._NewServiceList;
			}
			set
			{
				if ((this._NewServiceList != value))
				{
					this._NewServiceList = value;
				}
			}
		}

        [DataMember(Order = 3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddedServiceList", DbType="NVarChar(MAX)")]
		public string AddedServiceList
		{
			get
			{
				return this._AddedServiceList;
			}
			set
			{
				if ((this._AddedServiceList != value))
				{
					this._AddedServiceList = value;
				}
			}
		}

        [DataMember(Order = 4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletedServiceList", DbType="NVarChar(MAX)")]
		public string DeletedServiceList
		{
			get
			{
				return this._DeletedServiceList;
			}
			set
			{
				if ((this._DeletedServiceList != value))
				{
					this._DeletedServiceList = value;
				}
			}
		}
	}
}
