/*
 * Metadata describing how one entity property is shown and edited: its descriptor, source table,
 * caption, order, length limit, flags, lookup and relation kinds, and a filter list built on
 * demand.
 */
using System.ComponentModel;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base.Enums;

namespace TelreDor.WCFServer.DataContracts.Base.Info
{
    public class EntityPropertyInfo
    {
        private FormParameterList _filterList;

        /// <summary>
        /// дескриптор свойства
        /// </summary>
        public PropertyDescriptor Property { get; set; }
    
        public string TableName { get; set; }

        public string PropertyName { get; set; }

        public string Caption { get; set; }

        public bool IsCheckPass { get; set; }

        public bool IsOnlyRead { get; set; }

        public int OrderNumber { get; set; }

        public int MaxLength { get; set; }

        /// <summary>
        /// The list is created on first read and never replaced. Callers can add filters to it
        /// without null checks, and every later read returns that same list.
        /// </summary>
        public FormParameterList FilterList
        {
            get
            {
                if (_filterList == null)
                    _filterList = new FormParameterList();

                return _filterList;
            }
        }

        public LookUpSourceType LookUpType { get; set; }

        public EntityRelationType RelationType { get; set; }

        public bool IsHidden { get; set; }

        /// <summary>
        /// Признак обязательности ввода
        /// </summary>
        public bool IsNullable { get; set; }

        public bool IsFK { get; set; }

        /// <summary>
        /// Для таблиц, имеющих ключ на файл
        /// </summary>
        public bool IsGid
        {
            get
            {
                // This is a case-sensitive exact match: only "Gid" counts, so "gid" or "GID" gives
                // false.
                if (PropertyName == "Gid")
                    return true;

                return false;
            }
        }
    }
}
