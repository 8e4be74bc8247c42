using System;

namespace TelreDor.UI.Core.Controls.Interfaces
{
    /// <summary>
    /// »нтерфейс панели кнопок
    /// </summary>
    public interface IDataToolBar
    {
        /// <summary>
        /// —обытие кнопки "—охранить"
        /// </summary>
        event EventHandler SaveClick;

        /// <summary>
        /// —обытие кнопки "ќбновить"
        /// </summary>
        event EventHandler RefreshClick;

        /// <summary>
        /// —обытие кнопки "ƒобавить"
        /// </summary>
        event EventHandler AddClick;

        event EventHandler CopyClick;

        /// <summary>
        /// —обытие кнопки "" из каталога"
        /// </summary>
        event EventHandler DeleteClick;

        /// <summary>
        /// —обытие кнопки "–едактровать"
        /// </summary>
        event EventHandler EditClick;

        /// <summary>
        /// —обытие кнопки "Ётот на основании"
        /// </summary>
        event EventHandler EnterOnBasis;

        /// <summary>
        /// —обытие кнопки "ѕривази документ"
        /// </summary>
        event EventHandler DocumentBindingClick;

        /// <summary>
        /// —обытие кнопки "¬ернуть из каталога"
        /// </summary>
        event EventHandler UndeleteClick;

        /// <summary>
        ///  нопка "—охранить" доступна
        /// </summary>
        bool SaveEnabled { get; set; }
    }
}
