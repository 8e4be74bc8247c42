using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.MassMailing.Classes
{
    /// <summary>
    /// Редактируемая сущность диалога выбора адресата: сам диалог берёт отбор из параметров формы
    /// </summary>
    public class FilteredDialogEntity : StateEntity
    {
    }
}
