/*
 * Reads small lookup tables through a data context and turns each row into a DictionaryProperty,
 * with the row key in both Id and NullableId and the display text in Value. Each method opens its
 * own context from CreateDataContext, reads the rows into a list while the context is open, and
 * returns that list, so no state is shared between calls. The two-argument entry application type
 * method is the only one with business rules: it may drop type 1 depending on the member's
 * existing applications. It falls back to the parameterless overload when both ids are zero. The
 * general value method can optionally filter by SRO.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Класс работы со справочниками
    /// </summary>
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// Справочник типов рекомендаций
        /// </summary>
        /// <returns>Типы рекомендаций</returns>
        public List<DictionaryProperty> GetRecomendationTypeDictionary()
        {
            List<DictionaryProperty> retValue;
            // The context is disposed when the block ends, so ToList must read all rows into the
            // list before that happens.
            using (var dc = CreateDataContext())
            {
                // Builds one DictionaryProperty per row, copying the key into both Id and
                // NullableId. No OrderBy is applied, so the order is whatever the database
                // returns, and an empty table gives an empty list rather than null.
                retValue = dc.T_SYS_RecomendationType.Select(
                    s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = s.Value
                    }).ToList();
            }

            return retValue;
        }

        /// <summary>
        /// Справочник типов заявок на членство, страхование
        /// </summary>
        /// <returns>Типы заявок</returns>
        public List<DictionaryProperty> GetEntryApplicationTypeDictionary()
        {
            List<DictionaryProperty> retValue;
            using (var dc = CreateDataContext())
            {
                retValue = dc.T_SYS_EntryApplicationType.Select(
                    s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = s.Value
                    }).ToList();
            }

            return retValue;
        }

        /// <summary>
        /// Справочник типов заявок на членство, страхование
        /// </summary>
        /// <returns>Типы заявок</returns>
        public List<DictionaryProperty> GetEntryApplicationTypeDictionary(int sroMemberId, int companyId)
        {
            // When both ids are zero, the unfiltered list from the parameterless overload is
            // returned. If only one of them is zero, the filtering path below still runs with that
            // zero value.
            if (sroMemberId == 0 && companyId == 0)
            {
                return GetEntryApplicationTypeDictionary();
            }

            List<DictionaryProperty> retValue;
            using (var dc = CreateDataContext())
            {
                // The query is kept composable so that the optional Where below is added before it
                // runs once at the Select.
                var queryT_SYS_EntryApplicationType = dc.T_SYS_EntryApplicationType.AsQueryable();
                // If no member form has this id, no filter is applied and every type is returned.
                var sroMember = dc.T_SROMemberForm.FirstOrDefault(w => w.Id == sroMemberId);
                if (sroMember != null)
                {
                    // isTypeAutohalder is true when none of the member's applications for
                    // companyId has MemberFellowId set, which includes the case where there are no
                    // applications for companyId at all.
                    var isTypeAutohalder = sroMember.T_EntryApplication.Where(w => w.SROId == companyId).Where(w => w.MemberFellowId != null).FirstOrDefault() == null;
                    // isTypeTransformation is true when at least one application for companyId has
                    // both TypeId 4 and StatusId 4.
                    var isTypeTransformation = sroMember.T_EntryApplication.Where(w => w.SROId == companyId).Where(w => w.TypeId == 4 && w.StatusId == 4).FirstOrDefault() != null;
                    // Type 1 is removed only when both flags are false. Example: one application
                    // for companyId with MemberFellowId set and TypeId 2 makes both flags false,
                    // so type 1 is dropped. With no applications for companyId, isTypeAutohalder
                    // is true and every type stays.
                    if (
                        !isTypeAutohalder
                        && !isTypeTransformation
                        )
                    {
                        queryT_SYS_EntryApplicationType = queryT_SYS_EntryApplicationType.Where(w => w.Id != 1); //для членов СРО кроме автономных и перешедших в НОСТРОЙ нельзя делать заявку с типом Страховой
                    }
                }

                // Any Where added above runs in this same query that builds the list.
                retValue = queryT_SYS_EntryApplicationType.Select(
                    s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = s.Value
                    }).ToList();
            }

            return retValue;
        }

        /// <summary>
        /// Справочник видов деятельности
        /// </summary>
        /// <returns>Вид деятельности</returns>
        public List<DictionaryProperty> GetActivityCategoryDictionary()
        {
            List<DictionaryProperty> retValue;
            using (var dc = CreateDataContext())
            {
                retValue = dc.T_SYS_ActivityCategory.Select(
                    s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = s.Value
                    }).ToList();
            }

            return retValue;
        }

        /// <summary>
        /// Справочник типов филиала
        /// </summary>
        /// <returns>Тип филиала</returns>
        public List<DictionaryProperty> GetBranchTypesDictionary()
        {
            List<DictionaryProperty> retValue;
            using (var dc = CreateDataContext())
            {
                retValue = dc.T_SYS_BranchType.Select(
                    s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = s.Value
                    }).ToList();
            }

            return retValue;
        }

        /// <summary>
        /// Справочник типов должностных лиц юридического лица
        /// </summary>
        /// <returns>Типы должностных лиц юридического лица</returns>
        public List<DictionaryProperty> GetJurLeaderTypesDictionary()
        {
            List<DictionaryProperty> retValue;
            using (var dc = CreateDataContext())
            {
                retValue = dc.T_SYS_LeaderType.Select(
                    s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = s.Value
                    }).ToList();
            }

            return retValue;
        }

        /// <summary>
        /// Справочник статусов массовой рассылки
        /// </summary>
        /// <returns>Статусы массовой рассылки</returns>
        public List<DictionaryProperty> GetMassMailingStstusDictionary()
        {
            List<DictionaryProperty> retValue;
            using (var dc = CreateDataContext())
            {
                retValue = dc.T_SYS_MassMailingStatus.Select(
                    s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = s.Value
                    }).ToList();
            }

            return retValue;
        }

        /// <summary>
        /// Справочник прикрепленных шаблонов Word
        /// </summary>
        /// <returns>Шаблоны</returns>
        public List<DictionaryProperty> GetTemplatesDictionary()
        {
            List<DictionaryProperty> retValue;
            using (var dc = CreateDataContext())
            {
                // The display text comes from TemplateCaption, and there is no filter, so every
                // attached template row is returned.
                retValue = dc.T_AttachedWordTemplate.Select(
                    s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = s.TemplateCaption
                    }).ToList();
            }

            return retValue;
        }

        /// <summary>
        /// Справочник основных показателей организации по СРО или нет для словаря
        /// </summary>
        /// <param name="sroId">Идентификатор СРО</param>
        /// <returns>Основные показатели организации</returns>
        public List<DictionaryProperty> GetGeneralValueDictionary(int? sroId)
        {
            List<DictionaryProperty> retValue;
            using (var dc = CreateDataContext())
            {
                var queryGeneralValue = dc.T_SYS_GeneralValue.AsQueryable();
                // A null sroId returns the general values of all SROs. A value keeps only the rows
                // whose SROId matches it, and a value with no matching rows gives an empty list.
                if (sroId.HasValue)
                {
                    queryGeneralValue = queryGeneralValue.Where(p => p.SROId == sroId);
                }

                // Value is taken from the Name column here, not from a Value column.
                retValue = queryGeneralValue.Select(
                    p => new DictionaryProperty
                    {
                        Id = p.Id,
                        NullableId = p.Id,
                        Value = p.Name
                    }).ToList();
            }

            return retValue;
        }
    }
}
