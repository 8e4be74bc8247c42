/*
 * Supplies lookup lists of professions, towns, education types, SROs and status or type codes to
 * callers. Each public method opens its own data context in a using block, projects rows into
 * DictionaryProperty or DictionaryPropertyAdvanced and calls ToList before the context is
 * disposed. Only professions and education types are sorted. The other lists keep whatever order
 * the database returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер данных, предоставляющий доступ к справочной информации.
    /// </summary>
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// Возвращает список профессий, при указании учебного заведения - только для его типа.
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<DictionaryPropertyAdvanced> GetProfessionDictionary(int? educationOrganizationId)
        {
            // The data context is disposed at the end of the block, so the query must be run with
            // ToList inside it.
            using (var dc = CreateDataContext())
            {
                int? educationTypeId = null;
                if (educationOrganizationId.HasValue)
                {
                    // An id that matches no organisation leaves educationTypeId null, and then all
                    // professions are returned, exactly as when no id is given.
                    var organization = dc.T_EducationalOrganization.FirstOrDefault(p => p.Id == educationOrganizationId);
                    educationTypeId = organization != null ? (int?)organization.EducationTypeId : null;
                }
                // The null test on educationTypeId is part of the query, so one expression covers
                // both the filtered case and the unfiltered case.
                var result = dc.T_Profession
                    .Where(p => educationTypeId == null || p.EducationTypeId == educationTypeId)
                    .Select(s => new DictionaryPropertyAdvanced
                        {
                            Id = s.Id,
                            NullableId = s.Id,
                            Value = (s.CodeOKCO == null ? "" : s.CodeOKCO.Trim() + " ") + s.Name + ", " + s.NameQualification,
                            Value2 = s.NameQualification
                        })
                    .OrderBy(p => p.Value)
                    .ToList();
                return result;
            }
        }
        /// <summary>
        /// Возвращает список городов, где есть учебные заведения.
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<string> GetEducationTypeCityDictionary()
        {
            using (var dc = CreateDataContext())
            {
                // Goes through each organisation's town and removes duplicate names, so a town
                // with several schools appears once.
                var result = dc.T_EducationalOrganization
                    .Select(r => r.T_SYS_Town.Name).Distinct()
                    .ToList();

                return result;
            }
        }
        /// <summary>
        /// Возвращает список типов учебных заведений.
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<DictionaryProperty> GetEducationTypes()
        {
            List<DictionaryProperty> result;
            using (var dc = CreateDataContext())
            {
                // Id and NullableId carry the same key so that callers can bind either one; the
                // list is sorted by its display text.
                result = dc.T_SYS_EducationType
                   .Select(p => new DictionaryProperty
                   {
                       Id = p.Id,
                       NullableId = p.Id,
                       Value = p.Value
                   })
                   .OrderBy(p => p.Value).ToList();
            }
            return result;
        }
        /// <summary>
        /// Возвращает список организаций второго уровня (у которых родитель не имеет родителя).
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<DictionaryProperty> GetSRODictionary()
        {
            List<DictionaryProperty> result;
            using (var dc = CreateDataContext())
            {
                // Keeps companies whose parent is a top-level company, which means exactly the
                // second level of the company tree. Top-level companies and anything deeper are
                // excluded.
                result = dc.T_Company.Where(p => p.ParentCompany != null && p.ParentCompany.ParentCompany == null)
                   .Select(p => new DictionaryProperty
                   {
                       Id = p.Id,
                       NullableId = p.Id,
                       Value = p.ShortName
                   })
                   .ToList();
            }
            return result;
        }
        /// <summary>
        /// Возвращает список записей по типу арбитражного статуса.
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<DictionaryProperty> GetAribitrationStatusDictionary()
        {
            List<DictionaryProperty> result;
            using (var dc = CreateDataContext())
            {
                // Like the lists after it, this is an unsorted projection of a code table into Id,
                // NullableId and Value.
                result = dc.T_SYS_AribitrationStatus
                   .Select(p => new DictionaryProperty
                   {
                       Id = p.Id,
                       NullableId = p.Id,
                       Value = p.Value
                   })
                   .ToList();
            }
            return result;
        }
        /// <summary>
        /// Возвращает список записей по типу статуса заявки.
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<DictionaryProperty> GetEntryApplicationStatusDictionary()
        {
            List<DictionaryProperty> result;
            using (var dc = CreateDataContext())
            {
                result = dc.T_SYS_EntryApplicationStatus
                   .Select(p => new DictionaryProperty
                   {
                       Id = p.Id,
                       NullableId = p.Id,
                       Value = p.Value
                   })
                   .ToList();
            }
            return result;
        }
        /// <summary>
        /// Возвращает список записей по типу организации-юр.лица.
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<DictionaryProperty> GetBussinessOrganizationDictionary()
        {
            List<DictionaryProperty> result;
            using (var dc = CreateDataContext())
            {
                result = dc.T_SYS_BusinessOrganization
                   .Select(p => new DictionaryProperty
                   {
                       Id = p.Id,
                       NullableId = p.Id,
                       Value = p.Value
                   })
                   .ToList();
            }
            return result;
        }
        /// <summary>
        /// Возвращает список записей по типу принадлежности к связанной организации в заявке.
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<DictionaryProperty> GetAffiliateTypeDictionary()
        {
            List<DictionaryProperty> result;
            using (var dc = CreateDataContext())
            {
                // Affiliate types take their display text from Name, while the T_SYS_ tables use
                // Value.
                result = dc.T_AffiliateType
                   .Select(p => new DictionaryProperty
                   {
                       Id = p.Id,
                       NullableId = p.Id,
                       Value = p.Name
                   })
                   .ToList();
            }
            return result;
        }
        /// <summary>
        /// Возвращает список записей по типу связанной организации в заявке.
        /// </summary>
        /// <returns>Список записей.</returns>
        public List<DictionaryProperty> GetPartyTypeDictionary()
        {
            List<DictionaryProperty> result;
            using (var dc = CreateDataContext())
            {
                result = dc.T_SYS_PartyType
                   .Select(p => new DictionaryProperty
                   {
                       Id = p.Id,
                       NullableId = p.Id,
                       Value = p.Value
                   })
                   .ToList();
            }
            return result;
        }
    }
}
