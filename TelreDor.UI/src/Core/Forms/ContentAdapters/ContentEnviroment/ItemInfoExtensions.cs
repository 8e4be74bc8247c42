using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    public static class ItemInfoExtensions
    {
        /// <summary>
        /// Описания объектов (Id и имя набора) для передачи списка удалённых
        /// </summary>
        public static IEnumerable<ItemInfo> ToItemInfo(this IEnumerable<StateEntity> entities, string entitySetName)
        {
            return entities.Select(p => new ItemInfo(p, entitySetName));
        }
    }
}
