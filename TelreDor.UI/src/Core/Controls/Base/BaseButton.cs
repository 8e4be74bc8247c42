using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Base
{
    /// <summary>
    /// Базовая кнопка: формы и контролы создают её вместо Button
    /// </summary>
    public class BaseButton : Button
    {
    }
}
