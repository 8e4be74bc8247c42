using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts
{
	#region V_XMLServiceImport
	///<summary>
	///	Представление объекта "XML файл информации об услугах предоставляемых организацией". 
	///</summary>
	public class V_XMLServiceImport
	{
		#region Constructors
		#endregion
		#region Properties
		///<summary>
        ///	Идентификатор СРО.
        ///</summary>        
		[DataMember()]
		public Int32 SROId
		{
			get;
			set;
		}

		///<summary>
        ///	Наименование СРО.
        ///</summary>        
		[DataMember()]
		public String SROName
		{
			get;
			set;
		}

		///<summary>
        ///	Идентификатор организации в системе.
        ///</summary>        
		[DataMember()]
		public Int32 SROMemberFormId {
			get;
			set;
		}

		///<summary>
        ///	Краткое наименование организации.
        ///</summary>        
		[DataMember()]
		public String MemberName {
			get;
			set;
		}

		///<summary>
        ///	Номер свидетельства.
        ///</summary>        
		[DataMember()]
		public String CertificateNumber {
			get;
			set;
		}

		///<summary>
        ///	Признак того, что данный член СРО может загрузить данные.
        ///</summary>        
		[DataMember()]
		public Boolean CanLoad {
			get;
			set;
		}
		
		///<summary>
        ///	КПП организации.
        ///</summary>        
		[DataMember()]
		public String KPP {
			get;
			set;
		}

		///<summary>
        ///	Сообщение о ошибке.
        ///</summary>        
		[DataMember()]
		public String ErrorMessage {
			get;
			set;
		}

		///<summary>
        ///	Флаг валидности файла.
        ///</summary>        
		[DataMember()]
		public Boolean IsValid {
			get;
			set;
		}
		#endregion
	}

	#endregion
}
