/*
 * Looks up address records of five nested levels (region, district, city, settlement, street) by
 * exact name, optionally narrowed by parent ids. It maps the first hit to a flat V_AddressItem
 * that carries its type and parent names. It also writes field-change history rows and fetches
 * single rows of several tables by id. Each method opens its own data context and disposes it
 * before returning, so no context is shared between calls.
 */
using System;
using System.Linq;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        #region AddressItems

        /// <summary>
        /// Returns null for an empty name or no match, and throws for an unknown type. Region
        /// ignores addressItemsId; the lower levels read its parent ids, so it must be supplied for
        /// them.
        /// </summary>
        public V_AddressItem FindAddressItemByName(AddressItemEnum type, string name, V_AddressItemId addressItemsId)
        {
            // Checked before a context is opened, so an empty name costs no database work.
            if (string.IsNullOrEmpty(name))
                return null;
            // The result is mapped inside the using block because the type and parent names come
            // from related rows, which need the context still open.
            using (var context = CreateDataContext())
            {
                switch (type)
                {
                    case AddressItemEnum.Region:
                        // Regions have no parent, so only the name is matched. With duplicate
                        // names, FirstOrDefault takes whichever row the database returns first,
                        // because no ordering is applied.
                        var region = context.T_SYS_Region.FirstOrDefault(f => f.Name == name);
                        if (region != null)
                            return new V_AddressItem
                            {
                                Id = region.Id,
                                Name = region.Name,
                                Index = region.Index,
                                Type = region.T_SYS_AdressObjectType.FullName,
                                TypeCode = region.T_SYS_AdressObjectType.ShortName
                            };
                        break;
                    case AddressItemEnum.District:
                        // When the caller's parent id is null, the right side falls back to the
                        // row's own value, so the test is always true and that level is not
                        // filtered. When it is given, the row must match it, and a null parent on
                        // the row counts as 0. For example, RegionId 5 rejects a district with a
                        // null region (0 vs 5), while RegionId null accepts it.
                        var district = context.T_SYS_District.FirstOrDefault(f =>
                                    f.Name == name
                                 && (f.RegionId ?? 0) == (addressItemsId.RegionId ?? (f.RegionId ?? 0)));
                        if (district != null)
                            return new V_AddressItem
                            {
                                Id = district.Id,
                                Name = district.Name,
                                Index = district.Index,
                                Type = district.T_SYS_AdressObjectType.FullName,
                                TypeCode = district.T_SYS_AdressObjectType.ShortName,
                                RegionName = district.T_SYS_Region == null ? null : district.T_SYS_Region.Name
                            };
                        break;
                    case AddressItemEnum.City:
                        // The same fallback runs per level, so a caller may pin any subset of
                        // region and district.
                        var city = context.T_SYS_City.FirstOrDefault(f =>
                            f.Name == name
                            && (f.RegionId ?? 0) == (addressItemsId.RegionId ?? (f.RegionId ?? 0))
                            && (f.DistrictId ?? 0) == (addressItemsId.DistrictId ?? (f.DistrictId ?? 0)));
                        if (city != null)
                            return new V_AddressItem
                            {
                                Id = city.Id,
                                Name = city.Name,
                                Index = city.Index,
                                Type = city.T_SYS_AdressObjectType.FullName,
                                TypeCode = city.T_SYS_AdressObjectType.ShortName,
                                RegionName = city.T_SYS_Region == null ? null : city.T_SYS_Region.Name,
                                DistrictName = city.T_SYS_District == null ? null : city.T_SYS_District.Name
                            };
                        break;
                    case AddressItemEnum.Settlement:
                        // Settlements also filter by city, again skipping any level whose id is
                        // null in addressItemsId.
                        var settlement = context.T_SYS_Settlement.FirstOrDefault(f =>
                            f.Name == name
                            && (f.RegionId ?? 0) == (addressItemsId.RegionId ?? (f.RegionId ?? 0))
                            && (f.DistrictId ?? 0) == (addressItemsId.DistrictId ?? (f.DistrictId ?? 0))
                            && (f.CityId ?? 0) == (addressItemsId.CityId ?? (f.CityId ?? 0)));
                        if (settlement != null)
                            return new V_AddressItem
                            {
                                Id = settlement.Id,
                                Name = settlement.Name,
                                Index = settlement.Index,
                                Type = settlement.T_SYS_AdressObjectType.FullName,
                                TypeCode = settlement.T_SYS_AdressObjectType.ShortName,
                                RegionName = settlement.T_SYS_Region == null ? null : settlement.T_SYS_Region.Name,
                                DistrictName = settlement.T_SYS_District == null ? null : settlement.T_SYS_District.Name,
                                CityName = settlement.T_SYS_City == null ? null : settlement.T_SYS_City.Name
                            };
                        break;
                    case AddressItemEnum.Street:
                        // Streets filter on all four parent levels, so passing only SettlementId
                        // still matches a street whose other parent ids are anything.
                        var street = context.T_SYS_Street.FirstOrDefault(f =>
                            f.Name == name
                            && (f.RegionId ?? 0) == (addressItemsId.RegionId ?? (f.RegionId ?? 0))
                            && (f.DistrictId ?? 0) == (addressItemsId.DistrictId ?? (f.DistrictId ?? 0))
                            && (f.CityId ?? 0) == (addressItemsId.CityId ?? (f.CityId ?? 0))
                            && (f.SettlementId ?? 0) == (addressItemsId.SettlementId ?? (f.SettlementId ?? 0)));
                        if (street != null)
                            return new V_AddressItem
                            {
                                Id = street.Id,
                                Name = street.Name,
                                Index = street.Index,
                                Type = street.T_SYS_AdressObjectType.FullName,
                                TypeCode = street.T_SYS_AdressObjectType.ShortName,
                                RegionName = street.T_SYS_Region == null ? null : street.T_SYS_Region.Name,
                                DistrictName = street.T_SYS_District == null ? null : street.T_SYS_District.Name,
                                CityName = street.T_SYS_City == null ? null : street.T_SYS_City.Name,
                                SettlementName = street.T_SYS_Settlement == null ? null : street.T_SYS_Settlement.Name
                            };
                        break;
                    default:
                        // Reached only for an enum value outside the five handled levels.
                        throw new ArgumentOutOfRangeException("type");
                }

                // Reached when the matching case found no row and hit its break.
                return null;
            }
        }

        #endregion

        #region T_TablesHistory

        /// <summary>
        /// Any exception from SaveEntity is swallowed and reported only as false, so callers lose
        /// the cause.
        /// </summary>
        public bool SaveTableHistory(T_TablesHistory entity)
        {
            try
            {
                SaveEntity(entity);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds one history row that records a single field's old and new values for a given
        /// table row, user and time. It returns false instead of throwing when saving fails.
        /// </summary>
        public bool SaveHistory(TablesHistoryEnum tableType, int rowId, string fieldName, string fieldDesc,
            string oldValue, string newValue, int userId, DateTime date)
        {
            using (var _context = CreateDataContext())
            {
                try
                {
                    // The enum is stored as its integer value, so reordering or renumbering
                    // TablesHistoryEnum changes how existing rows are read.
                    var entity = new T_TablesHistory
                    {
                        ChangeUserId = userId,
                        ChangeDate = date,
                        TableType = (int)tableType,
                        RowId = rowId,
                        FieldName = fieldName,
                        FieldDesc = fieldDesc,
                        OldValue = oldValue,
                        NewValue = newValue
                    };
                    // The entity is marked with SetAsNew before SaveEntity is given it.
                    entity.SetAsNew();
                    SaveEntity(entity);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns null when no user has this id. The context is disposed on return, so the caller
        /// should use only the row's own columns.
        /// </summary>
        public T_User GetUserById(int id)
        {
            using (var _context = CreateDataContext())
            {
                return _context.T_User.FirstOrDefault(p => p.Id == id);
            }
        }
        /// <summary>
        /// Despite its name, this reads T_OrganizationForm by primary key and returns null if
        /// absent.
        /// </summary>
        public T_OrganizationForm GetBusinessOrganizationById(int id)
        {
            using (var _context = CreateDataContext())
            {
                return _context.T_OrganizationForm.FirstOrDefault(p => p.Id == id);
            }
        }
        /// <summary>
        /// Reads T_Region, which is a separate table from the T_SYS_Region used by the address
        /// lookup above, and returns null when the id is absent.
        /// </summary>
        public T_Region GetRegionById(int id)
        {
            using (var _context = CreateDataContext())
            {
                return _context.T_Region.FirstOrDefault(p => p.Id == id);
            }
        }
        /// <summary>
        /// Returns the industry type row for the id, or null.
        /// </summary>
        public T_SYS_IndustrialType GetIndustrialTypeById(int id)
        {
            using (var _context = CreateDataContext())
            {
                return _context.T_SYS_IndustrialType.FirstOrDefault(p => p.Id == id);
            }
        }
        /// <summary>
        /// Returns the member's legal-entity details row by its own id, or null.
        /// </summary>
        public T_SROMemberLawInfo GetLawInfoById(int id)
        {
            using (var _context = CreateDataContext())
            {
                return _context.T_SROMemberLawInfo.FirstOrDefault(p => p.Id == id);
            }
        }
    }
}
