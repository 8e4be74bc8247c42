using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    /// Перечисление "Группы МТБ"
    /// </summary>
    public enum MTBGeneralTypes
    {
        /// <summary>
        /// Задание: 5.2.10 "Здания" -> ЗДАНИЯ, СООРУЖЕНИЯ И СМЕЖНОЕ ИМУЩЕСТВО
        /// </summary>
        [Description("Здания")]
        Buildings = 1,
        /// <summary>
        /// Задание: 5.2.9 "Автомобили" -> АВТОМОБИЛИ, САМОХОДНЫЕ ШАССИ
        /// </summary>
        [Description("Автомобили")]
        Transport = 2,
        /// <summary>
        /// Задание: 5.2.12 "Контрольно-изм. приб." -> АППАРАТЫ ВИБРОИЗМЕРИТЕЛЬНЫЕ (ВИБРОМЕТРЫ)
        /// </summary>
        [Description("Контрольно-изм. приб.")]
        ControlAndMeasure = 3,
        /// <summary>
        /// Задание: 5.2.13 "ЭВМ" -> ДЕСКТОПЫ
        /// </summary>
        [Description("ЭВМ")]
        ComputingDevices = 4
    }

    /// <summary>
    /// Перечисление "Виды работ" для группы "МТБ"
    /// </summary>
    public enum MTBServiceTypes
    {
        /// <summary>
        /// Задание: 5.2.7 "Подъемно-транспортное" -> МАШИНЫ ПОДЪЕМНЫЕ И УКЛАДОЧНЫЕ ПРОЧИЕ
        /// </summary>
        [Description("Подъемно-транспортное")]
        ConstructionMachinery = 5,
        /// <summary>
        /// Задание: 5.2.8 "Мех. инструмент" -> МАШИНЫ ДЛЯ ПОДГОТОВКИ БЕТОНА, СТРОИТ. РАСТВОРА И ШТУКАТУРКИ
        /// </summary>
        [Description("Мех. инструмент")]
        MechanizedTools = 6,
        /// <summary>
        /// Задание: 5.2.11 "Инвентарь" -> КОРЫТО ДЛЯ ИНСТРУМЕНТА
        /// </summary>
        [Description("Инвентарь")]
        Inventory = 7,
        /// <summary>
        /// Задание: 5.2.14 "Переносная энергетика" -> ГЕНЕРАТОРЫ ЭЛЕКТРИЧЕСКИЕ С ДВИГАТЕЛЕМ ВНУТРЕННЕГО СГОРАНИЯ СИНХРОННЫЕ
        /// </summary>
        [Description("Переносная энергетика")]
        MobileEnergy = 8,
        /// <summary>
        /// Задание: 5.2.15 "Предохранительное" -> ПЛИТЫ ДОРОЖНЫЕ И ПЕРЕХОДНЫЕ
        /// </summary>
        [Description("Предохранительное")]
        SafeAndSecurity = 9
    }
}
