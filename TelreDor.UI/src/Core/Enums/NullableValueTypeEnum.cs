using System.ComponentModel;

namespace TelreDor.UI.Core.Enums
{
    [Description("Перечисление \"Тип пустого значения\"")]
    public enum NullableValueTypeEnum
    {
        [Description("Нет")]
        None,

        [Description("Целочисленный (int)")]
        Int,

        [Description("Уникальный идентификатор (GUID)")]
        Guid,

        // Имена тех же значений, под которыми их записывает код форм
        Null = None,
        Value = Int,
        Zero = Int,
        SetToZero = Int
    }
}
