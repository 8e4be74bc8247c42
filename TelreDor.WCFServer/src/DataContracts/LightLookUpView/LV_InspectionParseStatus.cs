using System;
using TelreDor.Common;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts.Base;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
	#region LV_InspectionParseStatus
	///<summary>
	///	Объект для отображения в справочнике "[KND 1120141] Расшифровка признаков состояния файлов обработки информации ФИЗО РОСФИНМОНИТОРИНГА".
	///</summary>
	[Serializable]
	public class LV_InspectionParseStatus
	{
		#region Constructors
		#endregion

		#region Fields constants

		///<summary>
		///	Константа lt;see cref="Id"/gt;
        ///	Идентификатор.
        ///</summary>		
        public const string IdField = "Id";
        
		///<summary>
		///	Константа lt;see cref="Name"/gt;
        ///	Наименование.
        ///</summary>		
        public const string NameField = "Name";

		#endregion
		#region Properties

		///<summary>
        ///	Идентификатор
        ///</summary>        
		[Browsable(false)]
		public int Id
		{
			get;
			set;
		}

		///<summary>
		///	Наименование
		///</summary>        
		[DisplayName("Наименование")]
		public string Name
		{
			get;
			set;
		}

		#endregion
	}
	#endregion
}
