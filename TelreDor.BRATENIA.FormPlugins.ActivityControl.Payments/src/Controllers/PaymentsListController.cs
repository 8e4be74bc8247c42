namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.Controllers
{
    using TelreDor.UI.Core.Forms.ContentAdapters;

    /// <summary>
    /// Контроллер журнала платежей
    /// </summary>
    public class PaymentsListController : ListContentAdapter
    {
    }
}
