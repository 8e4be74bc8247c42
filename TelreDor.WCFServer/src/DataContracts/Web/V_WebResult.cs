/*
 * Data contract for one page of a list sent to the site. It carries the page number, page size,
 * the page's items and the size of the whole list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts.Web
{
    /// <summary>
    /// Страница списка для сайта
    /// </summary>
    [DataContract]
    public class V_WebResult<T>
    {
        /// <summary>
        /// The constructor does not set TotalCount, so it stays 0 until the caller assigns it.
        /// </summary>
        public V_WebResult(int pageNumber, int pageSize, List<T> items)
        {
            PageNumber = pageNumber;
            PageSize = pageSize;
            Items = items;
        }

        [DataMember]
        public int PageNumber { get; set; }

        [DataMember]
        public int PageSize { get; set; }

        [DataMember]
        public List<T> Items { get; set; }

        /// <summary>
        /// Количество элементов во всем списке
        /// </summary>
        [DataMember]
        public int TotalCount { get; set; }
    }
}
