/*
 * A lookup item for organization forms reads T_OrganizationForm through the data context and
 * reports that table type to its base class. GetLookupItemById builds an item from every row,
 * sorts the items by Code, and then picks one.
 */
using System;
using System.Linq;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;


namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	[Serializable]
    public class OrganizationFormLookUpItem : BaseLookUpItem
    {
		public const string CodeField = "Code";
		public const string ShortNameField = "ShortName";
		public const string FullNameField = "FullName";

		#region Свойства

		[DisplayName("Код организационной формы")]
		public string Code
		{
			get;
			set;
		}
		[DisplayName("Полное наименование организационной формы")]
		public string FullName
		{
			get;
			set;
		}
		[DisplayName("Краткое наименование организационной формы")]
		public string ShortName
		{
			get;
			set;
		}
		#endregion Свойства
		
		#region Родительские свойства

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {

            // ToList loads the whole sorted table into memory, so the selection below runs over
            // that list and not in the database.
            var values = dataContext.T_OrganizationForm.Select(s => new OrganizationFormLookUpItem()
            {
                Id = s.Id,
                Code = s.Code,
                ShortName = s.ShortName,
                FullName = s.FullName
            }).OrderBy(p => p.Code).ToList();

            // A null id returns the item with the lowest Code, or null if the table is empty.
            // Otherwise SingleOrDefault returns null when no Id matches and throws if more than
            // one item matches.
            if (id == null)
                return values.FirstOrDefault();
            else
                return values.SingleOrDefault(i => i.Id == id);
        }

		internal override Type GetTableType()
		{
			return typeof(T_OrganizationForm);
		}

        #endregion Родительские свойства
	}
}
