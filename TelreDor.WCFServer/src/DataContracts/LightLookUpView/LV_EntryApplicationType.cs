/*
 * Lookup item pairing an Id, hidden from property grids, with a display name shown under the
 * column caption "Наименование".
 */
namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    /// <summary>
    /// Тип заявки
    /// </summary>
    [System.Serializable]
    public struct LV_EntryApplicationType
    {
        [System.ComponentModel.Browsable(false)]
        public int Id { get; set; }

        [System.ComponentModel.DisplayName("Наименование")]
        public string Value { get; set; }
    }
}
