/*
 * Finds address records whose Index equals the given string by trying the settlement, city,
 * district, region and street tables in that order. The first table with any match wins, and its
 * rows become V_Address values with the higher levels filled from each row's related references. A
 * null or empty index, or no match in any table, yields null. One data context is opened per call
 * and disposed when the method exits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Base;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        public List<DataContracts.V_Address> FindAddress(string index)
        {
            if (string.IsNullOrEmpty(index))
                return null;

            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<T_SYS_Settlement> qSettlement = dc.T_SYS_Settlement.Where(w => w.Index == index).ToList();
                if (qSettlement.Count() > 0)
                {
                    // The projection runs inside the using block, so the related region, district
                    // and city references are read while the context is still open.
                    List<DataContracts.V_Address> r = qSettlement.Select(p => new DataContracts.V_Address { Region = p.T_SYS_Region, District = p.T_SYS_District, City = p.T_SYS_City, Settlement = p }).ToList();
                    return r;
                }
                // Only reached when no settlement matched; a city match leaves Settlement and
                // Street unset.
                List<T_SYS_City> qCity = dc.T_SYS_City.Where(w => w.Index == index).ToList();
                if (qCity.Count() > 0)
                {
                    List<DataContracts.V_Address> r = qCity.Select(p => new DataContracts.V_Address { Region = p.T_SYS_Region, District = p.T_SYS_District, City = p }).ToList();
                    return r;
                }
                List<T_SYS_District> qDistrict = dc.T_SYS_District.Where(w => w.Index == index).ToList();
                if (qDistrict.Count() > 0)
                {
                    List<DataContracts.V_Address> r = qDistrict.Select(p => new DataContracts.V_Address { Region = p.T_SYS_Region, District = p }).ToList();
                    return r;
                }
                List<T_SYS_Region> qRegion = dc.T_SYS_Region.Where(w => w.Index == index).ToList();
                if (qRegion.Count() > 0)
                {
                    List<DataContracts.V_Address> r = qRegion.Select(p => new DataContracts.V_Address { Region = p }).ToList();
                    return r;
                }
                // Streets come last, so an index shared with any higher level never returns
                // streets.
                List<T_SYS_Street> qStreet = dc.T_SYS_Street.Where(w => w.Index == index).ToList();
                if (qStreet.Count() > 0)
                {
                    List<DataContracts.V_Address> r = qStreet.Select(p => new DataContracts.V_Address { Region = p.T_SYS_Region, District = p.T_SYS_District, City = p.T_SYS_City, Settlement = p.T_SYS_Settlement, Street = p }).ToList();
                    return r;
                }
                // Callers get null here rather than an empty list.
                return null;
            }
        }
    }
}
