/*
 * Icon kinds for showing errors; each member carries a Russian Description attribute text.
 */
using System.ComponentModel;

namespace TelreDor.UI.Core.Enums
{
    [Description("Перечисление \"Виды иконок для отображения ошибок\"")]
    public enum ErrorIconType
    {
        [Description("Ошибка")]
        Error,
        
        [Description("Предупреждение")]
        Warning
    }
}
