using System.Collections.Generic;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.MassMailing.Classes
{
    /// <summary>
    /// Редактируемая сущность диалога выбора адресата: сам диалог берёт отбор из параметров формы,
    /// а возвращает в ней выбранную организацию-адресата и выбранных членов СРО
    /// </summary>
    public class FilteredDialogEntity : StateEntity
    {
        /// <summary>
        /// Идентификатор СРО, члены которой выбраны
        /// </summary>
        public int? SROId { get; set; }

        /// <summary>
        /// Идентификаторы выбранных членов СРО
        /// </summary>
        public List<int> MemberIds { get; set; }
    }
}
