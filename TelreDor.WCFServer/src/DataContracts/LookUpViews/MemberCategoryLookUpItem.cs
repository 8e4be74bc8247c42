/*
 * Lookup of member categories, built from T_SROMemberCategory and ordered by Category.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	/// <summary>
	/// Категория компании-участника
	/// </summary>
	[Serializable]
	public class MemberCategoryLookUpItem : BaseLookUpItem
	{
		/// <summary>
		/// Property names as strings, for column binding.
		/// </summary>
		public const string IdField = "Id";
		public const string MemberCategoryIdField = "MemberCategoryId";
		public const string CategoryField = "Category";
		public const string DescriptionField = "Description";
		public const string IsHeadField = "IsHead";

		[Browsable(false)]
		public int Id { get; set; }
		
		[DisplayName("Категория")]
		public String Category { get; set; }

		[DisplayName("Название")]
		public String Description { get; set; }
		
		[Browsable(false)]
		public Boolean IsHead { get; set; }

		/// <summary>
		/// Loads all categories sorted by Category. A null id returns the first category; otherwise
		/// it returns the one with that Id, or null, and SingleOrDefault throws if two share it.
		/// </summary>
		public override Object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, Int32? id, FormParameterList formParameterList)
		{
			var query = dataContext.T_SROMemberCategory;
			var list = query.Select(s => new MemberCategoryLookUpItem
			{
				Id = s.Id,
				Category = s.Category,
				Description = s.Description,
				IsHead = s.IsHead,
			}).OrderBy(p => p.Category).ToList();

			return id == null ? list.FirstOrDefault() : list.SingleOrDefault(i => i.Id == id);
		}

		internal override Type GetTableType()
		{
			return typeof(T_SROMemberCategory);
		}
	}
}
