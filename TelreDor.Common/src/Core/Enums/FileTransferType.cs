/*
 * Gives the direction of a transfer; None is 0, so it is the default value.
 */
namespace TelreDor.Common.Core.Enums
{
    public enum FileTransferType
    {
        None,
        /// <summary>Выгрузка</summary>
        Upload,
        /// <summary>Загрузка</summary>
        Download
    }
}
