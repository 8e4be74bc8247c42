using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL.Base;
    using TelreDor.WCFServer.DAL.Enums;

    /// <summary>
    /// Менеджер таблицы "Сведения об участии в обществах с ограниченной ответственностью".
    /// </summary>
    public class ParticipantAgreementManager : BaseDataManager<T_ParticipantAgreement, T_ParticipantAgreement>
    {
        public ParticipantAgreementManager(UserContext userContext) : base(userContext)
        {
            
        }
        
        /// <summary>
        /// Проверяет наличие записей о Компаниях в таблице "Сведения об участии в обществах с ограниченной ответственностью" по названию и id
        /// </summary>
        /// <param name="id">id записи в базе данных</param>
        /// <param name="firmType">Тип учредителя</param>
        /// <param name="sroId">Id учредителя</param>
        /// <param name="companyName">Название учредителя</param>
        public bool IsCompanyExisting(int id, FirmType firmType, int? sroId, string companyName)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                if (firmType == FirmType.SRO)
                {
                    return dataContext.T_ParticipantAgreement.Count(p => p.Id != id && p.SignOrganizationId == sroId) > 0;
                }
                else
                {
                    return dataContext.T_ParticipantAgreement.Count(p => p.Id != id && p.SignOrganization == companyName) > 0;
                }
            }
        }

        /// <summary>
        /// Загружает список записей из таблицы "Сведения об участии в обществах с ограниченной ответственностью" по заданному фильтру
        /// </summary>
        /// <param name="sROMemberForm">Id учредителя сведений, т.е. Id Члена СРО</param>
        /// <param name="company">Id общества с ограниченной ответственностью</param>
        /// <param name="beginDateSign">Начальное значение дат подписания сведений об участии в обществах с ограниченной ответственностью.</param>
        /// <param name="endDateSign">Конечное значение дат подписания сведений об участии в обществах с ограниченной ответственностью.</param>
        /// <returns>Возвращает список сведений об участии в обществах с ограниченной ответственностью.</returns>
        public List<T_ParticipantAgreement> LoadParticipantAgreementByFilter(int? sROMemberForm, int? company, DateTime? beginDateSign, DateTime? endDateSign)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                IQueryable<T_ParticipantAgreement> query = dataContext.T_ParticipantAgreement.Where(w => !w.IsDeleted);

                if (sROMemberForm != null)
                    query = query.Where(p => Equals(p.SignOrganizationId, sROMemberForm));
                if (company != null)
                    query = query.Where(p => Equals(p.SignOrganizationId, company));
                if (beginDateSign != null)
                    query = query.Where(p => p.DateSign >= beginDateSign.Value.Date);
                if (endDateSign != null)
                    query = query.Where(p => p.DateSign <= endDateSign.Value.Date);

                foreach (var item in query)
                {
                    item.SROMemberFormShortName = item.SignOrganization;
                    if (item.SignOrganizationId.HasValue)
                    {
                        item.SROMemberFormNumber = item.T_SROMemberForm.Number;
                        item.SROMemberFormShortName = item.T_SROMemberForm.ShortName;
                    }
                    // Для отображения
                    item.CaseOfNumbers = "";
                }

                return query.ToList();
            }
        }

        /// <summary>
        /// Сохраняет записи списке сведений об участии в обществах с ограниченной ответственностью.
        /// </summary>
        /// <param name="participantAgreement">Список сведений об участии в обществах с ограниченной ответственностью.</param>
        /// <returns>Возвращает true если данные сохранились, иначе возвращает false.</returns>
        public bool SaveParticipantAgreementLists(S_ListModifications<T_ParticipantAgreement> participantAgreement)
        {
            if (base.SaveEntityList(participantAgreement, false))
                return true;
            return false;
        }

        /// <summary>
        /// Возвращает сведения об участии в обществах с ограниченной ответственностью по id
        /// </summary>
        public T_ParticipantAgreement GetParticipantAgreementById(int id)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                var query = dataContext.T_ParticipantAgreement.FirstOrDefault(p => p.Id == id);
                if (query != null)
                {
                    query.SROMemberFormShortName = query.SignOrganization;
                    if (query.SignOrganizationId.HasValue)
                    {
                        query.SROMemberFormNumber = query.T_SROMemberForm.Number;
                        query.SROMemberFormShortName = query.T_SROMemberForm.ShortName;
                        var entryApplication = query.T_SROMemberForm.T_EntryApplication.LastOrDefault();
                        query.DateIn = entryApplication != null ? entryApplication.ReviewDate : null;
                    }
                }
                return query;
            }
        }

        /// <summary>
        /// Сохранить сведения об участии в обществах с ограниченной ответственностью.
        /// </summary>
        /// <param name="participantAgreement">Сведения об участии в обществах с ограниченной ответственностью.</param>
        /// <returns>Сведения об участии в обществах с ограниченной ответственностью.</returns>
        public T_ParticipantAgreement SaveParticipantAgreementEditCard(T_ParticipantAgreement participantAgreement)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                if (participantAgreement.IsNew())
                    participantAgreement.Number = new MainDataManager(UserContext).GetNextIdentity("ParticipantAgreementIdentity");

                participantAgreement.CommitChanges(dataContext, false);
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
            }

            // перезагрузка данных с сервера
            return GetParticipantAgreementById(participantAgreement.Id);
        }

    }
}
