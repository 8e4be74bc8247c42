/*
 * Carries the settings of the dialog for sending entry recommendations: an SRO id, a date range, a
 * send type and an application type. The constants give each property's name as a string so
 * callers can refer to properties by name. Because this is a struct, assigning it copies all five
 * values, so changing a copy leaves the original unchanged.
 */
using System;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DataContracts.Dialogs
{
    public struct DLG_EntityRecommendationSend
    {
        #region Controller properties
        /// <summary>
        /// Each constant's value equals its property's name, so renaming a property means updating
        /// its constant too.
        /// </summary>
        public const string SROIdField = "SROId";
        public const string DateFromField = "DateFrom";
        public const string DateToField = "DateTo";
        public const string EntityRecommendationSendTypeField = "EntityRecommendationSendType";
        public const string EntryApplicationTypeField = "EntryApplicationType";
        #endregion


        public Int32 SROId { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        /// <summary>
        /// Тип отправки рекомендаций на вступление в СРО
        /// </summary>
        public EEntityRecommendationSendDialogTypes EntityRecommendationSendType { get; set; }

        /// <summary>
        /// Тип заявки
        /// </summary>
        public EntryApplicationTypes EntryApplicationType { get; set; }
    }
}
