using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.Common;

namespace TelreDor.WCFServer.DataContracts
{
	#region V_ServiceCode
	[DataContract()]	
	public class V_ServiceCode: StateEntity 
	{
		#region Field constants

		///<summary>
		///	Константа <see cref="Id"/> 
        ///	Идентификатор. 1.
        ///</summary>		
        public const string IdField = "Id";
        
		///<summary>
		///	Константа <see cref="ServiceId"/> 
        ///	Идентификатор услуги.
        ///</summary>		
        public const string ServiceIdField = "ServiceId";

		///<summary>
		///	Константа <see cref="ServiceCategoryId"/> 
        ///	Идентификатор категории услуги.
        ///</summary>		
        public const string ServiceCategoryIdField = "ServiceCategoryId";

		///<summary>
		///	Константа <see cref="Code"/> 
        ///	Код.
        ///</summary>		
        public const string CodeField = "Code";
		#endregion
		#region Properties
		///<summary>
        ///	Атрибут entity-класса .
        ///	Идентификатор. 1.
        ///</summary>        
		[DataMember()]
		public Int32 Id {
			get;
			set;
		}

		///<summary>
        ///	Атрибут entity-класса .
        ///	Идентификатор услуги.
        ///</summary>        
		[DataMember()]
		public Int32? ServiceId {
			get;
			set;
		}
		
		///<summary>
        ///	Атрибут entity-класса .
        ///	Идентификатор категории услуг.
        ///</summary>        
		[DataMember()]
		public Int32 ServiceCategoryId {
			get;
			set;
		}

		///<summary>
        ///	Атрибут entity-класса .
        ///	Код услуги.
        ///</summary>        
		[DataMember()]
		public String Code {
			get;
			set;
		}
		#endregion
	}
}
#endregion
