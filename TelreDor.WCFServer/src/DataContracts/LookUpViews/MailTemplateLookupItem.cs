using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    /// <summary>
    /// Шаблон почтового сообщения
    /// </summary>
    [Serializable]
    [DataContract]
    public class MailTemplateLookupItem : BaseLookUpItem
    {
        #region Controller properties
        public const string TagField = "Tag";
        public const string NameField = "Name";
        #endregion

        /// <summary>
        /// Название
        /// </summary>
        [DataMember]
        [DisplayName("Название")]
        public string Name { get; set; }

        /// <summary>
        /// Тэг
        /// </summary>
        [DataMember]
        [DisplayName("Тэг")]
        public string Tag { get; set; }

        /// <summary>
        /// Содержит ли запись связанные данные
        /// </summary>
        /// <returns>Тип таблицы, в  которой содержаться связанные данные</returns>
        internal override Type GetTableType()
        {
            return typeof(DAL.T_SYS_MailTemplate);
        }
    }
}
