/*
 * Lookup item for a legal act clause: a hidden Id plus a Code and a Name, each shown under its own
 * Russian display caption.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    /// <summary>
    /// Пункт нормативно-правового акта
    /// </summary>
    [Serializable]
    public struct LV_TypeLawActItem
    {
        /// <summary>
        /// Browsable(false) keeps the key out of grids and property editors.
        /// </summary>
        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Код")]
        public string Code { get; set; }

        [DisplayName("Наименование")]
        public string Name { get; set; }
    }
}
