using System;

namespace TelreDor.Common.Core.Attributes
{
    /// <summary>Класс для обозначения DataManager-классов которые доступны на клиенте</summary>
    public class DataManagerAttribute : Attribute
    {
        /// <summary>Конструктор</summary>
        public DataManagerAttribute()
        {
        }
    }
}
