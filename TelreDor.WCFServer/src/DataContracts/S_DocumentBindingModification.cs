using System;
using System.Runtime.Serialization;
using TelreDor.Common;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Описание трансфертного объекта модификации привязок документов
    /// </summary>
    [Serializable]
    [DataContract]
    public class S_DocumentBindingModification : S_ListModifications<S_DocumentBindingHeader>
    {
        /// <summary>
        /// Контекст пользователя
        /// </summary>
        [DataMember]
        public UserContext UserContext { get; set; }
    }
}
