/*
 * Sends an SRO member's recommendations by email. SendRecomendation first guesses the member's
 * application type and uses GetSendParams to build a parameter list that prefills the send dialog.
 * It then rebuilds the list from the dialog's choices, loads matching recommendation IDs through
 * DataAccess and sends them to the member's delivery address. Because GetSendParams feeds both the
 * prefill and the final filter, the names it writes must match those the dialog reads: DateFrom,
 * DateTo and EntryApplicationType. Nothing is sent when the dialog is cancelled or no
 * recommendations match, and a progress bar surrounds the actual send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation.Dialogs;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation.Controllers
{
    /// <summary>
    /// Конроллер списка замечаний
    /// </summary>
    class SROMemberFormEntityRecommendationListController : ListContentAdapter
    {
        #region Properties

        /// <summary>
        /// Класс для взаимодействия с БД
        /// </summary>
        private DataAccess DataAccess
        {
            // Resolved through GetDataAccess on every read; the property itself stores no
            // instance.
            get
            {
                return this.GetDataAccess<DataAccess>();
            }
        }

        #endregion Properties

        /// <summary>
        /// Отправить все замечания по указанным параметрам
        /// </summary>
        public void SendRecomendation(T_SROMemberForm member, DateTime? from, DateTime? to)
        {
            // По умолчанию, никакая заявка не указана
            EntryApplicationTypes eat = EntryApplicationTypes.Entry;

            // Пытаемся определить
            if (member.T_EntryApplication != null && member.T_EntryApplication.Count > 0)
            {
                // Keeps the last application, in the collection's own order, whose status is not
                // NotConfirmed; if every application is NotConfirmed the result is null and the
                // type stays Entry.
                var app = member.T_EntryApplication.Where(p => p.StatusId != (int)EntryApplicationStatus.NotConfirmed).ToList().LastOrDefault();
                // LastOrDefault yields null when no application passes the status filter, so the
                // default Entry type is kept in that case.
                if (app != null)
                {
                    // TypeId is cast straight to the enum, so its stored number must match an
                    // EntryApplicationTypes member.
                    eat = (EntryApplicationTypes)app.TypeId;
                }
            }

            // Параметры отправки
            var parameters = this.GetSendParams(member, from, to, null, null, eat);

            // Диалог выбора СРО и параметров писем
            using (FRMSROMemberFormEntityRecommendationSendDialog dlg = new FRMSROMemberFormEntityRecommendationSendDialog(parameters))
            {
                // Указываем себя в качестве поставщика данных
                dlg.SetAdapter(this);

                // Открываем диалог выбора
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Ищи не отправленные, если указано
                    bool? IsSent = null;

                    // Если указано отправить все - то и отправленные тоже нужно отправить
                    if (dlg.EntityRecommendationSendResult.EntityRecommendationSendType == EEntityRecommendationSendDialogTypes.NewOnly)
                    {
                        IsSent = false;
                    }

                    // Формируем параметры отправки
                    var sendParams = this.GetSendParams(
                        member,
                        from: dlg.EntityRecommendationSendResult.DateFrom.Date,
                        to: dlg.EntityRecommendationSendResult.DateTo.Date,
                        IsSent: IsSent,
                        SROId: dlg.EntityRecommendationSendResult.SROId,
                        entryType: dlg.EntityRecommendationSendResult.EntryApplicationType);

                    // Загружаем замечания
                    var recommendationIDs = this.DataAccess.LoadSROMemberFormEntityRecommendationByFilter(sendParams);

                    // Если есть замечания
                    if (recommendationIDs != null && recommendationIDs.Count > 0)
                    {
                        // Start sits inside try so the finally always calls Stop, even if
                        // SendRecommendations throws; in that case the success message is skipped
                        // and the exception leaves the method after the progress bar is hidden.
                        // All selected IDs go in one SendRecommendations call with a single
                        // recipient, member.DeliveryMail.
                        try
                        {
                            // Показываем окно ожидания
                            ((IProvider)this.ProvidePresenter())
                                .ProvideSingleService<ProgressBarHandle>()
                                .Start("Ожидайте...");

                            // Отправляем письма
                            this.DataAccess.SendRecommendations(
                                recommendationIDs.Select(s => s.Id).ToList(),
                                new List<string> { member.DeliveryMail },
                                sendParams);

                            // Сообщаем, что замечания отправлены
                            ((IProvider)this.ProvidePresenter())
                                .ProvideSingleService<MessageHelper>()
                                .Information("Сообщение отправлено");
                        }
                        finally
                        {
                            // Скрываем окно ожидания
                            ((IProvider)this.ProvidePresenter())
                                .ProvideSingleService<ProgressBarHandle>()
                                .Stop();
                        }
                    }
                    else
                    {
                        // Сообщения не найдены
                        ((IProvider)this.ProvidePresenter())
                            .ProvideSingleService<MessageHelper>()
                            .Warning("Сообщение не было отправлено, так как нет ни одного замечания за выбранный Вами период.");
                    }
                }
            }
        }

        /// <summary>
        /// формирование параметров отправки
        /// </summary>
        /// <param name="from">C</param>
        /// <param name="to">По</param>
        /// <param name="IsSent">Отправлено</param>
        /// <param name="SROId">ID СРО</param>
        /// <param name="entryType">Заявка какого типа была передана</param>
        /// <returns></returns>
        private FormParameterList GetSendParams(T_SROMemberForm member, DateTime? from, DateTime? to, bool? IsSent, int? SROId, EntryApplicationTypes entryType)
        {
            // Builds six named parameters, and null values such as IsSent and SROId on the prefill
            // call are still added as entries. On the final call the dates arrive already cut by
            // .Date, e.g. 15.03 14:30 becomes 15.03 00:00, and SROId is 0 when no SRO was chosen
            // because the dialog's result replaces a null selection with 0.
            var result = new FormParameterList()
            {
                new Parameter() { Name = "DateFrom", Value = from },
                new Parameter() { Name = "DateTo", Value = to },
                new Parameter() { Name = "INN", Value = member.INN },
                new Parameter() { Name = "IsSent", Value = IsSent },                
                new Parameter() { Name = "SROId", Value = SROId },
                new Parameter() { Name = "EntryApplicationType", Value = entryType },
            };

            // Возвращаем результат
            return result;
        }
    }
}
