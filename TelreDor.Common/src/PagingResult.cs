/*
 * Carries one page of rows with the total count and page settings, and builds it from a query or
 * list using PageRowCount and CurrentPage read from a FormParameterList. The slicing methods count
 * the rows themselves and write MaxRowCount, and CurrentPage when it gets reset, back into the
 * same parameter list, so callers see the corrected values. The manual-paging variant trusts rows
 * and a total already supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.Common
{
    [DataContract]
    public class PagingResult<T> : ICloneable
    {
        [DataMember]
        public Int32 PageRowCount { get; set; }
        [DataMember]
        public Int32 TotalCount { get; set; }
        [DataMember]
        public Int32 CurrentPage { get; set; }
        [DataMember]
        public List<T> Result { get; set; }

        /// <summary>
        /// Rounds up: TotalCount 45 with PageRowCount 20 gives 2.25, so 3 pages; a zero page size
        /// gives 0 instead of dividing by zero.
        /// </summary>
        public Int32 PageCount
        { 
            get
            {
                if (PageRowCount == 0)
                {
                    return 0;
                }
                return Convert.ToInt32(Math.Ceiling((Decimal) TotalCount/(Decimal) PageRowCount));
            }
        }

        public static PagingResult<TResult> SelectPage<TResult>(IQueryable<TResult> query, FormParameterList parameterList)
        {
            Int32 currentPage = 0;
            Int32 pageRowCount = 0;
            Int32 maxRowCount = 0;

            if (parameterList.HasValue("MaxRowCount"))
            {
                maxRowCount = parameterList["MaxRowCount"].Parse<Int32>();
            }
            if (parameterList.HasValue("PageRowCount"))
            {
                pageRowCount = parameterList["PageRowCount"].Parse<Int32>();
            }
            if (parameterList.HasValue("CurrentPage"))
            {
                currentPage = parameterList["CurrentPage"].Parse<Int32>();
            }

            // The count from the query replaces any MaxRowCount read above; the query is then
            // enumerated a second time for the page.
            maxRowCount = query.Count();
            parameterList.AddOrUpdateValue("MaxRowCount", maxRowCount);

            // A negative page size yields an empty page with the total still filled in.
            if (pageRowCount < 0)
            {
                return new PagingResult<TResult>
                           {
                               CurrentPage = currentPage,
                               PageRowCount = 0,
                               Result = new List<TResult>(),
                               TotalCount = maxRowCount
                           };
            }

            // CurrentPage is 1-based: page 3 with 20 rows per page skips 40.
            Int32 iSkip = pageRowCount*(currentPage - 1);
            // A page past the end or below 1 falls back to page 1; for example 45 rows, 20 per
            // page, page 4 skips 60, which is at least 45. With no CurrentPage parameter the page
            // is 0, the skip is negative, and page 1 is used.
            if (iSkip >= maxRowCount || iSkip < 0)
            {
                currentPage = 1;
                iSkip = pageRowCount * (currentPage - 1);
                parameterList.AddOrUpdateValue("CurrentPage", currentPage);
            }
            Int32 takeCount = pageRowCount;
            // Если надо выводится всех строк меньше, чем размер окна
            if ((iSkip + pageRowCount) > maxRowCount)
            {
                // Trims the last page: skipping 40 of 45 rows with 20 per page takes 5.
                takeCount = maxRowCount - iSkip;
            }

            // A page size of 0 returns every row without paging.
            return new PagingResult<TResult>
            {
                CurrentPage = currentPage,
                PageRowCount = pageRowCount,
                Result = pageRowCount == 0 ? query.ToList() : query.Skip(iSkip).Take(takeCount).ToList(),
                TotalCount = maxRowCount
            };
        }
 
        /// <summary>
        /// Applies the same rules as the query overload to an in-memory list; with a page size of 0
        /// the returned Result is the very list passed in, not a copy.
        /// </summary>
        public static PagingResult<TResult> SelectPage<TResult>(List<TResult> entities, FormParameterList parameterList)
        {
            Int32 currentPage = 0;
            Int32 pageRowCount = 0;
            Int32 maxRowCount = 0;

            if (parameterList.HasValue("MaxRowCount"))
            {
                maxRowCount = parameterList["MaxRowCount"].Parse<Int32>();
            }
            if (parameterList.HasValue("PageRowCount"))
            {
                pageRowCount = parameterList["PageRowCount"].Parse<Int32>();
            }
            if (parameterList.HasValue("CurrentPage"))
            {
                currentPage = parameterList["CurrentPage"].Parse<Int32>();
            }

            maxRowCount = entities.Count;
            parameterList.AddOrUpdateValue("MaxRowCount", maxRowCount);

            if (pageRowCount < 0)
            {
                return new PagingResult<TResult>
                {
                    CurrentPage = currentPage,
                    PageRowCount = 0,
                    Result = new List<TResult>(),
                    TotalCount = maxRowCount
                };
            }

            Int32 iSkip = pageRowCount * (currentPage - 1);
            if (iSkip >= maxRowCount || iSkip < 0)
            {
                currentPage = 1;
                iSkip = pageRowCount * (currentPage - 1);
                parameterList.AddOrUpdateValue("CurrentPage", currentPage);
            }
            Int32 takeCount = pageRowCount;
            // Если надо выводится всех строк меньше, чем размер окна
            if ((iSkip + pageRowCount) > maxRowCount)
            {
                takeCount = maxRowCount - iSkip;
            }

            return new PagingResult<TResult>
            {
                CurrentPage = currentPage,
                PageRowCount = pageRowCount,
                Result = pageRowCount == 0 ? entities : entities.Skip(iSkip).Take(takeCount).ToList(),
                TotalCount = maxRowCount
            };
        }
        
        // если за пейджинг отвечает бизнес сервис и мы заранее для него закачали выбранные данные - то пользуемся тем, что предоставили
        public static PagingResult<TResult> SelectPageWithManualPaging<TResult>(List<TResult> entities, FormParameterList parameterList)
        {
            Int32 currentPage = 0;
            Int32 pageRowCount = 0;
            Int32 maxRowCount = 0;

            if (parameterList.HasValue("MaxRowCount"))
            {
                maxRowCount = parameterList["MaxRowCount"].Parse<Int32>();
            }
            if (parameterList.HasValue("PageRowCount"))
            {
                pageRowCount = parameterList["PageRowCount"].Parse<Int32>();
            }
            if (parameterList.HasValue("CurrentPage"))
            {
                currentPage = parameterList["CurrentPage"].Parse<Int32>();
            }
            // Rows are returned unsliced and TotalCount is whatever MaxRowCount the caller stored,
            // 0 when absent; a null list becomes an empty one.
            if (entities == null)
                entities = new List<TResult>();

            return new PagingResult<TResult>
            {
                CurrentPage = currentPage,
                PageRowCount = pageRowCount,
                Result = entities,
                TotalCount = maxRowCount
            };
        }

        #region ICloneable Members

        /// <summary>
        /// Produces a PagingResult&lt;object&gt; rather than PagingResult&lt;T&gt;, with each row
        /// cast to object in a new list and the paging fields copied; a null Result throws.
        /// </summary>
        public object Clone()
        {
            if (Result == null)
            {
                throw new NullReferenceException();
            }
            var temp = Result.ConvertAll(p => (object)p);
            return new PagingResult<object>
                       {
                           CurrentPage = CurrentPage,
                           PageRowCount = PageRowCount,
                           Result = temp,
                           TotalCount = TotalCount
                       };
        }

        #endregion
    }
}
