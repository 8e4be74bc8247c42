/*
 * Moves address parts between a T_SROMemberForm and AddressLookup controls by way of
 * FormParameterList objects. The entity holds two sets of the same ten parts: legal ones with a
 * Jur suffix and installation ones without. The parameter lists use the unsuffixed names for both
 * sets. The Get methods read a lookup's list into the entity, and the Set methods rebuild the list
 * from the entity and assign it to the lookup. CopyJurToFact copies the legal set onto the
 * installation set inside the entity.
 */
using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    /// <summary>
    /// Утилиты представления
    /// </summary>
    internal static class Utl
    {
        /// <summary>
        /// Задать значения адреса установки
        /// </summary>
        internal static void CopyJurToFact(T_SROMemberForm parentEntity, AddressLookup alJurAddress, AddressLookup alFactAddress)
        {
            // Eleven properties are copied: the whole FactAddress plus the ten parts. Only entity
            // properties change here. SetAddressParamFromParentEntity is what pushes the
            // installation parts to a lookup.
            parentEntity.FactAddress = parentEntity.JurAddress;
            parentEntity.PostIndex = parentEntity.PostIndexJur;
            parentEntity.District = parentEntity.DistrictJur;
            parentEntity.City = parentEntity.CityJur;
            parentEntity.Settlement = parentEntity.SettlementJur;
            parentEntity.Street = parentEntity.StreetJur;
            parentEntity.HouseNumber = parentEntity.HouseNumberJur;
            parentEntity.HouseBuilding = parentEntity.HouseBuildingJur;
            parentEntity.HouseFlat = parentEntity.HouseFlatJur;
            parentEntity.RegionName = parentEntity.RegionNameJur;
            parentEntity.HouseCorpus = parentEntity.HouseCorpusJur;
        }

        /// <summary>
        /// Задать собственные параметры юр адреса
        /// </summary>
        internal static void GetParentEntityFromJurAddressParams(T_SROMemberForm parentEntity, FormParameterList parameterList)
        {
            // Reads the ten parts by their unsuffixed names into the Jur properties. The combined
            // JurAddress is not in the list and is left unchanged.
            parentEntity.PostIndexJur = parameterList.ValueByName("PostIndex");
            parentEntity.DistrictJur = parameterList.ValueByName("District");
            parentEntity.CityJur = parameterList.ValueByName("City");
            parentEntity.SettlementJur = parameterList.ValueByName("Settlement");
            parentEntity.StreetJur = parameterList.ValueByName("Street");
            parentEntity.HouseNumberJur = parameterList.ValueByName("HouseNumber");
            parentEntity.HouseBuildingJur = parameterList.ValueByName("HouseBuilding");
            parentEntity.HouseFlatJur = parameterList.ValueByName("HouseFlat");
            parentEntity.RegionNameJur = parameterList.ValueByName("RegionName");
            parentEntity.HouseCorpusJur = parameterList.ValueByName("HouseCorpus");
        }
         
        /// <summary>
        /// Задать собственные параметры юр адреса
        /// </summary>
        internal static void SetJurAddressParamFromParentEntity(T_SROMemberForm parentEntity, AddressLookup alJurAddress)
         {
 
                // A new list is built on every call, so ResultParams gets a fresh object. Its keys
                // must match the ones read by the Get methods, or a part is lost on the round
                // trip.
                FormParameterList param = new FormParameterList();
                param["PostIndex"].Value = parentEntity.PostIndexJur;
                param["District"].Value = parentEntity.DistrictJur;
                param["City"].Value = parentEntity.CityJur;
                param["Settlement"].Value = parentEntity.SettlementJur;
                param["Street"].Value = parentEntity.StreetJur;
                param["HouseNumber"].Value = parentEntity.HouseNumberJur;
                param["HouseBuilding"].Value = parentEntity.HouseBuildingJur;
                param["HouseFlat"].Value = parentEntity.HouseFlatJur;
                param["RegionName"].Value = parentEntity.RegionNameJur;
                param["HouseCorpus"].Value = parentEntity.HouseCorpusJur;
                alJurAddress.ResultParams = param;
         }

        /// <summary>
        /// Задать собственные параметры адреса установки
        /// </summary>
        internal static void GetParentEntityFromAddressParams(T_SROMemberForm parentEntity, FormParameterList parameterList)
        {
            // Uses the same ten keys as the legal-address reader but writes to the unsuffixed
            // properties. For example, a list built by SetJurAddressParamFromParentEntity holds
            // PostIndexJur under the key PostIndex. Passed here, it would set PostIndex to that
            // value.
            parentEntity.PostIndex = parameterList.ValueByName("PostIndex");
            parentEntity.District = parameterList.ValueByName("District");
            parentEntity.City = parameterList.ValueByName("City");
            parentEntity.Settlement = parameterList.ValueByName("Settlement");
            parentEntity.Street = parameterList.ValueByName("Street");
            parentEntity.HouseNumber = parameterList.ValueByName("HouseNumber");
            parentEntity.HouseBuilding = parameterList.ValueByName("HouseBuilding");
            parentEntity.HouseFlat = parameterList.ValueByName("HouseFlat");
            parentEntity.RegionName = parameterList.ValueByName("RegionName");
            parentEntity.HouseCorpus = parameterList.ValueByName("HouseCorpus");
        }
        
        /// <summary>
        /// Задать собственные параметры адреса установки
        /// </summary>
        internal static void SetAddressParamFromParentEntity(T_SROMemberForm parentEntity, AddressLookup alFactAddress)
        {

                // Mirror of SetJurAddressParamFromParentEntity for the installation parts.
                // FactAddress itself is not included.
                FormParameterList param = new FormParameterList();
                param["PostIndex"].Value = parentEntity.PostIndex;
                param["District"].Value = parentEntity.District;
                param["City"].Value = parentEntity.City;
                param["Settlement"].Value = parentEntity.Settlement;
                param["Street"].Value = parentEntity.Street;
                param["HouseNumber"].Value = parentEntity.HouseNumber;
                param["HouseBuilding"].Value = parentEntity.HouseBuilding;
                param["HouseFlat"].Value = parentEntity.HouseFlat;
                param["RegionName"].Value = parentEntity.RegionName;
                param["HouseCorpus"].Value = parentEntity.HouseCorpus;
                // Assigning ResultParams is the step that hands the values to the lookup control.
                alFactAddress.ResultParams = param;
        }
    }
}
