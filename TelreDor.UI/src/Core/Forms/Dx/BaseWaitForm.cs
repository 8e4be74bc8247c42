using DevExpress.XtraWaitForm;

namespace TelreDor.UI.Core.Forms.Dx
{
    /// <summary>
    /// Окно ожидания, которое журналы показывают через SplashScreenManager во время долгих операций
    /// </summary>
    public class BaseWaitForm : WaitForm
    {
    }
}
