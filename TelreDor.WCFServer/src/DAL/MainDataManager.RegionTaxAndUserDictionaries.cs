/*
 * Serves more reference lists to clients. Each is read through its own data context and projected
 * to DictionaryProperty, with the row id in both Id and NullableId and one display column in
 * Value. Cities also carry their region as ParentId, so a client can filter them under a chosen
 * region. The list of history table names comes from reflection, not from a query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq.SqlClient;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager: BaseDataManager<StateEntity, StateEntity>
    {
        #region Dictionaries
        public List<DictionaryProperty> GetRegionDictionary()
        {
            using (var db = CreateDataContext())
            {
                // Regions are shown by ShortName.
                return db.T_Region.Select(p => new DictionaryProperty() { Id = p.Id, NullableId = p.Id, Value = p.ShortName }).ToList();
            }
        }

        public List<DictionaryPropertyChild> GetCityDictionary(int? regionId)
        {
            using (var db = CreateDataContext())
            {
                var linq = db.T_SYS_City.AsQueryable();
                // Both null and 0 mean no region, and all cities are returned.
                if (regionId != null && regionId != 0)
                    linq = linq.Where(p => p.RegionId == regionId);
                // ParentId carries each city's RegionId, so the returned list can be grouped or
                // filtered by region on the client side.
                return linq.Select(p => new DictionaryPropertyChild() { Id = p.Id, NullableId = p.Id, Value = p.Name, ParentId = p.RegionId }).ToList();
            }
        }
        public List<DictionaryProperty> GetTrainingTypeDictionary()
        {
            using (var db = CreateDataContext())
            {
                return db.T_SYS_EducationTrainingType.Select(p => new DictionaryProperty() { Id = p.Id, NullableId = p.Id, Value = p.Name }).ToList();
            }
        }
        public List<DictionaryProperty> GetWorkTypeDictionary()
        {
            using (var db = CreateDataContext())
            {
                return db.T_SYS_WorkType.Select(p => new DictionaryProperty() { Id = p.Id, NullableId = p.Id, Value = p.Name }).ToList();
            }
        }
        public List<DictionaryProperty> GetDecisionTypes()
        {
            using (var db = CreateDataContext())
            {
                return db.T_SYS_DecisionType.Select(p => new DictionaryProperty() { Id = p.Id, NullableId = p.Id, Value = p.Name }).ToList();
            }
        }
        public List<DictionaryProperty> GetTaxPeriods()
        {
            using (var db = CreateDataContext())
            {
                return db.T_SYS_TaxPeriod.Select(p => new DictionaryProperty() { Id = p.Id, NullableId = p.Id, Value = p.Name }).ToList();
            }
        }
        public List<DictionaryProperty> GetActivityStatus()
        {
            using (var db = CreateDataContext())
            {
                return db.T_SYS_ActivityStatus.Select(p => new DictionaryProperty() { Id = p.Id, NullableId = p.Id, Value = p.Name }).ToList();
            }
        }
        public List<string> GetHistoryTables()
        {
            // No database access: returns the names of the data context's public properties that
            // start with "T_H_"; the length check keeps Substring from throwing on names shorter
            // than four characters.
            return typeof(MainDataClassesDataContext).GetProperties().Where(p => p.Name.Length >= 4 && p.Name.Substring(0, 4) == "T_H_").Select(p => p.Name).ToList();
        }
        public List<DictionaryProperty> GetUsersDictionary()
        {
            using (var db = CreateDataContext())
            {
                // Users are shown by Login.
                return db.T_User.Select(p => new DictionaryProperty() { Id = p.Id, NullableId = p.Id, Value = p.Login }).ToList();
            }
        }
        
        public List<DictionaryProperty> GetVATCodeDictionary()
        {
            using (var db = CreateDataContext())
            {
                // Value holds the VAT code itself.
                return db.T_Vat.Select(s => new DictionaryProperty
                {
                    Id = s.Id,
                    NullableId = s.Id,
                    Value = s.VatCode
                }).ToList();
            }
        }
        #endregion
    }
}
