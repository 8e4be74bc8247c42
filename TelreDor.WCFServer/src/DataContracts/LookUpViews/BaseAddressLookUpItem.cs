/*
 * Abstract base for address lookup rows that holds the name, index, type label and type code
 * shared by concrete address items such as districts. The string constants repeat the property
 * names, so callers can refer to these columns without literals.
 */
using System;
using TelreDor.WCFServer.DataContracts.Interfaces;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [Serializable]
    public abstract class BaseAddressLookUpItem : BaseLookUpItem, IIndexProvider, IBaseAddressItem
    {
        public const string NameField = "Name";
        public const string IndexField = "Index";
        public const string TypeField = "Type";
        public const string TypeCodeField = "TypeCode";

        [System.ComponentModel.DisplayName("Название")]
        public string Name { get; set; }

        [System.ComponentModel.DisplayName("Индекс")]
        public string Index { get; set; }

        [System.ComponentModel.DisplayName("Тип")]
        public string Type { get; set; }

        /// <summary>
        /// Browsable(false) hides the short type code from property grids and bound views that
        /// honour the attribute, while Type stays visible.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TypeCode { get; set; }

        protected BaseAddressLookUpItem()
        {
        }
    }
}
