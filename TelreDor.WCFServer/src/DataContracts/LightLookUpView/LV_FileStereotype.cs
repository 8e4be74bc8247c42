using System;
using System.Linq.Expressions;
using System.ComponentModel;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
	#region Объект отображения "LV_FileStereotype"
	///<summary>
	///	Объект для отображения в справочнике "Тип файлов".
	///</summary>
	[Serializable]
	public struct LV_FileStereotype
	{
		#region Constants
		#region Field constants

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

		///<summary>
		///	Константа lt;see cref="Description"/gt;
        ///	Описание.
        ///</summary>		
        public const string DescriptionField = "Description";
		#endregion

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

		///<summary>
		///	Описание
		///</summary>        
		[DisplayName("Описание")]
		public string Description
		{
			get;
			set;
		}
		#endregion
	}
	#endregion
}
