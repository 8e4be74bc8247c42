using TelreDor.Common;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    /// Значения для статусов с/ф
    /// </summary>
    public enum EFeeSignBillStatus
    {
        /// <summary>
        /// не акцептирован
        /// </summary>
        [System.ComponentModel.Description(BLL.FeeHelper.StatusNotAccepted)]
        NotAccepted = 1,
        /// <summary>
        /// Акцептирован
        /// </summary>
        [System.ComponentModel.Description(BLL.FeeHelper.StatusAccepted)]
        Accepted = 2,
        /// <summary>
        ///  Удалён
        /// </summary>
        Deleted = 4
    }

    public static class EFeeSignBillStatusExtensions
    {
        /// <summary>
        /// Возвращает строковое представление описания значения перечислимого типа
        /// </summary>
        public static string ToDescriptionString(this EFeeSignBillStatus val)
        {
            var attributes = (System.ComponentModel.DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}
