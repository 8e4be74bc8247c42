using System.ComponentModel;

namespace TelreDor.UI.Core.Controls.Interfaces
{
    /// <summary>
    /// Ёлемент управлени€ с падежами
    /// </summary>
    public interface ICased
    {
        /// <summary>
        /// »мя свойства, дл€ св€зывани€ с сущностью
        /// </summary>
        string BindingPropertyName { get; set; }

        /// <summary>
        /// ќбновить состо€ние по сущности
        /// </summary>
        /// <param name="entity"></param>
        void RefreshStateEntity(INotifyPropertyChanged entity);

        /// <summary>
        /// ќбновить отображаемые значени€
        /// </summary>
        /// <param name="value">«начение свойства в сущности</param>
        void RefreshNominativeValue(object value);
    }
}
