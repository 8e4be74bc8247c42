/*
 * Lookup entries for education program types: rows of T_EducationProgramType are projected into
 * Id, Code and Name. Only lookup by id is overridden here, and GetTableType names the backing
 * table.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	#region EducationProgramTypeLookupItem
	///<summary>
	///	Объект для отображения в справочнике "Учебные программы ПК".
	///</summary>
	[Serializable]
	[DataContract()]	
	public class EducationProgramTypeLookupItem: BaseLookUpItem 
	{
		#region Field constants

		///<summary>
		///	Константа lt;see cref="Code"/gt;
        ///	Шифр программы.
        ///</summary>		
        public const string CodeField = "Code";

		///<summary>
		///	Константа lt;see cref="Name"/gt;
        ///	Наименование учебной программы.
        ///</summary>		
        public const string NameField = "Name";
		#endregion

        #region Properties

        [DataMember()]
		[DisplayName("Наименование учебной программы ПК")]
		public string Name
		{
			get;
			set;
		}

        [DataMember()]
		[DisplayName("Шифр программы")]
		public string Code
		{
			get;
			set;
		}

        #endregion
        #region Public Methods
        /// <summary>
        /// The projection is built first, so both branches query lookup items rather than raw rows.
        /// </summary>
        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
		{
			var query = dataContext.T_EducationProgramType.Select(s => new EducationProgramTypeLookupItem
			{
				Id = s.Id,
				Code = s.Code,
				Name = s.Name
			});

			// With no id, the first projected item of the table is returned, or null if the table
			// is empty.
			if (!id.HasValue)
			{
				return query.FirstOrDefault();
			}
			else
			{
				// SingleOrDefault returns null when no row has this Id and throws if more than one
				// row shares it.
				return query.SingleOrDefault(i => i.Id == id);
			}
		}
		#endregion

		#region Private Methods
		internal override Type GetTableType()
		{
			return typeof(T_EducationProgramType);
		}
		#endregion
	}

	#endregion
}
