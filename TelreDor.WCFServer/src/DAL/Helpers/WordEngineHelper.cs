/*
 * Builds the XML container that the report engine inserts under a registry tag. Each block in the
 * list becomes one child element. Grid blocks carry their text before the grid, the serialized
 * grid, and their text after it as three separate children. Plain blocks carry a single rtf child.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using System.Xml.Linq;

namespace TelreDor.WCFServer.DAL.Helpers
{
    /// <summary>
    /// Вспомогательный класс для работы с отчетами
    /// </summary>
    public static class WordEngineHelper
    {
        /// <summary>
        /// Создает документ со вставкой блоков
        /// </summary>
        /// <typeparam name="T">Тип данных блока</typeparam>
        /// <param name="list">Список блоков</param>
        /// <param name="tagName">TagID в реестре</param>
        public static XElement CreateReportBlockContainer<T>(List<T> list, string tagName) where T : IReportBlockData
        {
            // Elements follow list order. IsGrid picks both the element name (ReportGridBlock or
            // ReportBlock) and its children. In either case the block's Code is prepended with a
            // space to the first RTF part, so Code "A1" and Rtf "x" give "A1 x". An empty list
            // yields a container that has only the tag attribute.
            var reportBlockContainer =
                new XElement("ReportBlockContainer",
                    list.Select(s => new XElement(s.IsGrid ? "ReportGridBlock" : "ReportBlock",
                        s.IsGrid ?
                            new XElement[]
                                    {
                                        new XElement("beforeRtf", string.Format("{0} {1}", s.Code, s.BeforeGridRtf)),
                                        new XElement("grid", string.Format("{0}", s.GridSerialize)),
                                        new XElement("afterRtf", string.Format("{0}", s.AfterGridRtf))
                                    } :
                            new XElement[]
                                    {
                                        new XElement("rtf", string.Format("{0} {1}", s.Code, s.Rtf))
                                    }

                        )
                    ),
                    new XAttribute("tag", tagName)
                );
            // The "tag" attribute is added after the block children, so it is set on the container
            // itself.
            return reportBlockContainer;
        }
    }
}
