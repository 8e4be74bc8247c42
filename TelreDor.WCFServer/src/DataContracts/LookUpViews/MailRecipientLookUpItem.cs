using System;
using System.ComponentModel;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    /// <summary>
    /// Класс представления записи принимающего почту Члена СРО для справочника.
    /// </summary>
     [Serializable]
    public class MailRecipientLookUpItem : BaseLookUpItem
    {
        /// <summary>
        /// Возвращает или задает наименование почтового получателя Члена СРО.
        /// </summary>
        [DisplayName("Получатель")]
        public string Name { get; set; }
        public const string NameField = "Name";

        /// <summary>
        /// Возвращает или задает почту почтового получателя Члена СРО.
        /// </summary>
        [DisplayName("Email")]
        public string Email { get; set; }
        public const string EmailField = "Email";

        /// <summary>
        /// Выдает тип обрабатываемой сущности.
        /// </summary>
        /// <returns>Возвращает тип.</returns>
        internal override Type GetTableType()
        {
            return typeof(T_SROMemberForm);
        }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            return new MailRecipientLookUpItem();
        }
    }
}
