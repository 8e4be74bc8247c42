/*
 * Adds a serializable StockCategoryName to the stock item, copied from the associated category's
 * Name by OnLoaded when a category is present.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	public partial class T_StockItem
	{
		[DataMember]
		public string StockCategoryName { get; set; }

        public const string StockCategoryNameField = "StockCategoryName";

        /// <summary>
        /// Copies the category's Name only when the category reference holds an entity; otherwise
        /// StockCategoryName keeps its current value, which is null on a fresh instance.
        /// </summary>
        private void OnLoaded()
		{
            if (this._T_StockCategory.Entity != null)
			{
				StockCategoryName = _T_StockCategory.Entity.Name;
			}
		}
	}
}
