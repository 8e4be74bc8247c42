using System;
using System.Linq.Expressions;
using System.ComponentModel;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
	#region Объект отображения "LV_PresidiumMeeting"
	///<summary>
	///	Объект для отображения в справочнике "Заседание правления".
	///</summary>
	[Serializable]
	public struct LV_PresidiumMeeting
	{
		#region Constants
		#region Field constants

		///<summary>
		///	Константа lt;see cref="Id"/gt;
        ///	Ключ.
        ///</summary>		
        public const string IdField = "Id";

		///<summary>
		///	Константа lt;see cref="SROId"/gt;
        ///	Идентификатор СРО.
        ///</summary>		
        public const string SROIdField = "SROId";

		///<summary>
		///	Константа lt;see cref="StatusId"/gt;
        ///	Идентификатор статуса заседания правления.
        ///</summary>		
        public const string StatusIdField = "StatusId";

		///<summary>
		///	Константа lt;see cref="SROName"/gt;
        ///	СРО.
        ///</summary>		
        public const string SRONameField = "SROName";

		///<summary>
		///	Константа lt;see cref="Number"/gt;
        ///	Номер.
        ///</summary>		
        public const string NumberField = "Number";

		///<summary>
		///	Константа lt;see cref="MeetingDate"/gt;
        ///	Дата проведения.
        ///</summary>		
        public const string MeetingDateField = "MeetingDate";

		///<summary>
		///	Константа lt;see cref="StatusName"/gt;
        ///	Статус.
        ///</summary>		
        public const string Field = "StatusName";

		#endregion

		#endregion

		#region Properties

		///<summary>
        ///	Ключ
        ///</summary>        
		[Browsable(false)]
		public int Id
		{
			get;
			set;
		}

		///<summary>
        ///	Идентификатор СРО
        ///</summary>        
		[Browsable(false)]
		public int SROId
		{
			get;
			set;
		}

		///<summary>
        ///	Идентификатор статуса заседания правления
        ///</summary>        
		[Browsable(false)]
		public int StatusId
		{
			get;
			set;
		}

		///<summary>
        ///	СРО
        ///</summary>        
		
		[DisplayName("СРО")]
		public string SROName
		{
			get;
			set;
		}

		///<summary>
        ///	Номер
        ///</summary>        
		
		[DisplayName("Номер")]
		public string Number
		{
			get;
			set;
		}

		///<summary>
        ///	Дата проведения
        ///</summary>        
		
		[DisplayName("Дата проведения")]
		public DateTime MeetingDate
		{
			get;
			set;
		}

		///<summary>
        ///	Статус
        ///</summary>        
		
		[DisplayName("Статус")]
		public string StatusName
		{
			get;
			set;
		}
		#endregion
	}
	#endregion
}
