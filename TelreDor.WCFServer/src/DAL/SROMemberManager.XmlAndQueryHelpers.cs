using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Transactions;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.Common.Helpers;
using System.Data.Linq.SqlClient;
using System.Web;
using System.Web.UI;
using TelreDor.WCFServer.DataContracts.Base.Info;
using log4net;

namespace TelreDor.WCFServer.DAL {
    /// <summary>
    /// Класс для работы с заявками участников.
    /// </summary>
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm> {

        /// <summary>
        /// Получить кол-во связ. документов для объекта
        /// </summary>
        public List<LinkedDocumentCount> GetCountOfLinkedDocumentsByGidString(string rowIds) {
            using (MainDataClassesDataContext dc = CreateDataContext()) {
                var result = new List<LinkedDocumentCount>();
                if (!string.IsNullOrEmpty(rowIds)) {
                    result.AddRange(dc.GetLinkedDocumentCount(rowIds).Where(p => p.RowId != Guid.Empty).Select(s => new LinkedDocumentCount {
                        RowId = s.RowId ?? Guid.Empty,
                        Count = s.LinkedDocumentCount ?? 0
                    }).ToList());
                }
                return result;
            }
        }

        /// <summary>
        /// Получить пасспортные данные анкеты по ИНН
        /// </summary>
        public V_SROMemberFormView GetSROMemberFormViewFromTB(int? memberId, string inn) {
            using (MainDataClassesDataContext dc = CreateDataContext()) {
                return dc.Sp_SROMemberFormTBToPassport(memberId, inn).Select(s => new V_SROMemberFormView() {
                    Id = s.Id ?? 0,
                    FullName = s.FullName,
                    Name = s.Name,
                    ShortName = s.ShortName,
                    INN = s.INN,
                    JurAddress = s.JurAddress,
                    FactAddress = s.FactAddress,
                    DeliveryEmail = s.DeliveryMail
                }).FirstOrDefault();
            }
        }

        /// <summary>
        /// Формирует элемент сервиса
        /// </summary>
        private static XElement GetService(V_ServiceCode p)
        {
            return new XElement("Service",
                p.ServiceId == null ? null : new XAttribute("ServiceId", p.ServiceId),
                new XAttribute("CategoryId", p.ServiceCategoryId));
        }

        /// <summary>
        /// Формирует элемент сервиса
        /// </summary>
        private static XElement GetService(V_SROMemberWorkerFactCount q)
        {
            return new XElement("WorkerService",
                q.ServiceId == null ? null : new XAttribute("ServiceId", q.ServiceId),
                new XAttribute("ServiceCategoryId", q.ServiceCategoryId),
                new XAttribute("WorkerCategoryId", q.WorkerCategoryId),
                new XAttribute("WorkerGid", q.WorkerGid));
        }

        /// <summary>
        /// Формирует элемент статуса
        /// </summary>
        private static int GetFFSID(T_EntryApplication p)
        {
            return Convert.ToInt32(p.Number);
        }

        /// <summary>
        /// Формирует элемент типа периода
        /// </summary>
        private static int? GetPeriodType(T_EntryApplication p)
        {
            return p.PeriodId;
        }

        /// <summary>
        /// Определяем доступен ли сервис к формированию в XML структуре
        /// </summary>
        private static bool IsAopknfPermit(T_EntryApplicationService p)
        {
            return p.Applicated == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true || p.ApplicatedAtom == true;
        }

        /// <summary>
        /// Формирует элемент сервиса
        /// </summary>
        private static XElement GetServiceAopknf(T_EntryApplicationService p)
        {
            return new XElement("Service",
                p.ServiceId == null ? null : new XAttribute("ServiceId", p.ServiceId),
                new XAttribute("CategoryId", p.CategoryId));
        }

        /// <summary>
        /// Формирует элемент сервиса
        /// </summary>
        private static XElement GetServiceAopknf(V_SROMemberWorkerFactCount q)
        {
            return new XElement("WorkerService",
                q.ServiceId == null ? null : new XAttribute("ServiceId", q.ServiceId),
                new XAttribute("ServiceCategoryId", q.ServiceCategoryId),
                new XAttribute("WorkerCategoryId", q.WorkerCategoryId),
                new XAttribute("WorkerGid", q.WorkerGid));
        }

        /// <summary>
        /// Определяем доступен ли сервис к формированию в XML структуре
        /// </summary>
        private static bool IsAopknfFactPermit(T_EntryApplicationService p)
        {
            return p.Applicated == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true || p.ApplicatedAtom == true;
        }

        /// <summary>
        /// Формирует элемент сервиса
        /// </summary>
        private static XElement GetServiceAopknfFact(T_EntryApplicationService p)
        {
            return new XElement("Service",
                p.ServiceId == null ? null : new XAttribute("ServiceId", p.ServiceId),
                new XAttribute("CategoryId", p.CategoryId));
        }

        /// <summary>
        /// Формирует элемент сервиса
        /// </summary>
        private static XElement GetServiceAopknfFact(V_SROMemberWorkerFactCount q)
        {
            return new XElement("WorkerService",
                q.ServiceId == null ? null : new XAttribute("ServiceId", q.ServiceId),
                new XAttribute("ServiceCategoryId", q.ServiceCategoryId),
                new XAttribute("WorkerCategoryId", q.WorkerCategoryId),
                new XAttribute("WorkerGid", q.WorkerGid));
        }

        /// <summary>
        /// Определяем доступна ли категория в XML структуре
        /// </summary>
        private static bool IsPersonelPermit(T_SROMemberCategory p)
        {
            return p.IsGeneral;
        }

        /// <summary>
        /// Сформировать элемент
        /// </summary>
        private static int GetSROId(T_SROMemberWorkerCalc o)
        {
            return o.SROId;
        }

        /// <summary>
        /// Сформировать элемент
        /// </summary>
        private static int? GetEntryApplicationId(T_SROMemberWorkerCalc o1)
        {
            return o1.EntryApplicationId;
        }

        /// <summary>
        /// Определяем, попадает ли запись в данную группу
        /// </summary>
        private static bool IsSROIdGroup(T_SROMemberWorkerCalc o2)
        {
            return o2.IsGeneral;
        }

        /// <summary>
        /// Изменить сервис, полученный из AOPKNF
        /// </summary>
        private static T_MemberFellowService ModifyToMemberFellowService(Sp_selectentryapplicationservicesResult p)
        {
            return T_MemberFellowService.ConvertFromView(p, true);
        }

        /// <summary>
        /// Проверка наличия у сотрудника подразделений
        /// </summary>
        private static bool IsHasDivision(T_SROMemberWorker p)
        {
            return p.T_SROMemberWorkerDivision != null && p.T_SROMemberWorkerDivision.Count > 0;
        }

        /// <summary>
        /// Проверка валидности подразделения
        /// </summary>
        private static bool IsValidDivision(T_SROMemberWorkerDivision p)
        {
            return p.MemberDivisionId == default(int);
        }

        /// <summary>
        /// Проверка является ли элемент работником
        /// </summary>
        private static bool IsWorkerItem(ItemInfo p)
        {
            return p.EntitySetName == typeof(T_SROMemberWorker).Name && p.Id != null;
        }

        /// <summary>
        /// Получить ID работника
        /// </summary>
        private static int GetWorkerIdItem(ItemInfo s)
        {
            return (int)(s.Id ?? 0);
        }

        /// <summary>
        /// Проверка является ли элемент объектом
        /// </summary>
        private static bool IsMTBItem(ItemInfo p)
        {
            return p.EntitySetName == typeof(T_SROMemberFormMTB).Name && p.Id != null;
        }

        /// <summary>
        /// Получить ID объекта
        /// </summary>
        private static int GetMTBIdItem(ItemInfo s)
        {
            return (int)(s.Id ?? 0);
        }

        /// <summary>
        /// Проверка является ли элемент объектом
        /// </summary>
        private static bool IsDeveloperItem(ItemInfo p)
        {
            return p.EntitySetName == typeof(T_SROMemberFormDeveloperObject).Name && p.Id != null;
        }

        /// <summary>
        /// Получить ID объекта
        /// </summary>
        private static int GetDeveloperIdItem(ItemInfo s)
        {
            return (int)(s.Id ?? 0);
        }

        /// <summary>
        /// Конвертирует строчку из процедуры в модель заявки на услугу
        /// </summary>
        private static T_EntryApplicationService GetFusedT_EntryApplicationService(F_selectEntryApplicationServiceResult p)
        {
            return T_EntryApplicationService.ConvertFrom(p);
        }

        /// <summary>
        /// Извлечь расширенное наименование
        /// </summary>
        private static string Extract(T_EntryApplicationServiceDetail p)
        {
            return p.Code;
        }

        /// <summary>
        /// Получить ID операции
        /// </summary>
        private static int GetOperationId(T_SROMemberFormOperation p)
        {
            return p.Id;
        }
    }
}
