/*
 * Holds one row of a stored-procedure result that has a single string column named val, in a shape
 * LINQ to SQL can materialize and WCF can serialize as a data contract.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;

    [DataContract]
	public class SPLITResult
	{
		
		private string _Val;
		
		public SPLITResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Val", DbType="NVarChar(MAX)", Name="val")]
        [DataMember(Order = 1)]
        public string Val
		{
			get
			{
				return this._Val;
			}
			set
			{
				if ((this._Val != value))
				{
					this._Val = value;
				}
			}
		}
	}
}
