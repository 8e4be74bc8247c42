using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts
{
	#region V_MemberEntryApplication
	///<summary>
	///	Представление объекта "Заявление на вступление в СРО". 
	///</summary>
	[DataContract()]	
	public class V_MemberEntryApplication: StateEntity 
	{
		#region Constructors
		#endregion
		#region Field constants

		///<summary>
		///	Константа lt;see cref="Id"/gt; 
        ///	Идентификатор заявления.
        ///</summary>		
        public const string IDField = "ID";

		///<summary>
		///	Константа lt;see cref="ShortName"/gt; 
        ///	Короткое имя заявителя.
        ///</summary>		
        public const string ShortNameField = "ShortName";

		///<summary>
		///	Константа lt;see cref="RegistrationDate"/gt; 
        ///	Дата вступление в члены СРО.
        ///</summary>		
        public const string RegistrationDateField = "RegistrationDate";

		///<summary>
		///	Константа lt;see cref="ServiceCodes"/gt; 
        ///	Список кодов услуг, которые подлежат добавлению в СРО.
        ///</summary>		
        public const string ServiceCodesField = "ServiceCodes";

		///<summary>
		///	Константа lt;see cref="Number"/gt; 
        ///	Номер организации в СРО.
        ///</summary>		
        public const string NumberField = "Number";
		#endregion
		#region Properties
		///<summary>
        ///	Идентификатор заявления.
        ///</summary>        
		[DataMember()]
		public Int32 Id
		{
			get;
			set;
		}
		
		///<summary>
        ///	Короткое имя заявителя.
        ///</summary>        
		[DataMember()]
		public String ShortName
		{
			get;
			set;
		}

		///<summary>
        ///	Номер организации в СРО.
        ///</summary>        
		[DataMember()]
		public String Number
		{
			get;
			set;
		}

		///<summary>
        ///	Дата вступление в члены СРО.
        ///</summary>        
		[DataMember()]
		public DateTime RegistrationDate
		{
			get;
			set;
		}

		///<summary>
        ///	Список кодов услуг, которые подлежат добавлению в СРО.
        ///</summary>        
		[DataMember()]
		public String ServiceCodes
		{
			get;
			set;
		}
		#endregion
	}

	#endregion
}
