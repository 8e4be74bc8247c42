/*
 * Lets the user pick an address from five cascading lookups (region, district, city, settlement,
 * street) plus free-text index and house fields, and returns both the separate parts and a joined
 * address string. OnInitializeParams keeps the incoming parameter list, and LoadData later replays
 * its "ResultParams" entry through the property setters. Each name setter resolves a name to a
 * lookup item by searching with the identifiers already selected above it. Changing a lookup
 * clears every lookup below it and may fill an empty index. Filter and before-show handlers make
 * each lookup depend on the levels above, and a hand-typed postal index can fill all levels at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.UI.Core.Dialogs
{
    /// <summary>
    /// Форма выбора и/или формирования адреса
    /// </summary>
    public partial class FRMAddAddress:BaseForm
    {
        /// <summary>
        /// Провайдавер доступа к данным
        /// </summary>
        protected DataAccess DataAccess
        {
            get
            {
                // Fetched through GetDataAccess on every read; this class keeps no reference of
                // its own to the provider.
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Флаг, предназначенный для прохождения рекурсии, если она возникнет
        /// </summary>
        private bool _suppressIndexUpdating;

        /// <summary>
        /// Параметры, переданные форме при инициализации
        /// </summary>
        private FormParameterList _parameterList;

        /// <summary>
        /// Список лукапов адресов
        /// </summary>
        private List<LightLookUpOld> _lookups = new List<LightLookUpOld>();

        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMAddAddress()
        {
            InitializeComponent();
            // These calls follow InitializeComponent, which creates the controls. The list order
            // region, district, city, settlement, street is the hierarchy ClearDependents relies
            // on, so a new level must be inserted at its rank.
            _lookups.Add(llpRegion);
            _lookups.Add(llpDistrict);
            _lookups.Add(llpCity);
            _lookups.Add(llpSettlement);
            _lookups.Add(llpStreet);
        }

        /// <summary>
        /// Возвращает набор выходных параметров
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                // The keys written here match the keys SetParamsFromList reads, with Region stored
                // under "RegionName". This list can therefore be passed back as the "ResultParams"
                // entry of a later call to restore the same choice.
                var parameters = new FormParameterList();
                // The caller tells an accepted address from a cancelled one by this entry, since
                // the address parts are returned either way.
                parameters["DialogResult"].Value = DialogResult;
                // Address is the string joined from the current controls, not the FullAdress text
                // in the read-only box, which is not returned at all.
                parameters["Address"].Value = Address;
                parameters["PostIndex"].Value = PostIndex;
                parameters["RegionName"].Value = Region;
                parameters["District"].Value = District;
                parameters["City"].Value = City;
                parameters["Settlement"].Value = Settlement;
                parameters["Street"].Value = Street;
                parameters["HouseNumber"].Value = HouseNumber;
                parameters["HouseBuilding"].Value = HouseBuilding;
                parameters["HouseFlat"].Value = HouseFlat;
                parameters["HouseCorpus"].Value = HouseCorpus;
                return parameters;
            }
        }

        /// <summary>
        /// Устанавливает входные параметры
        /// </summary>
        /// <param name="parameterList">Список параметров</param>
        public override void InitializeParams(FormParameterList parameterList)
        {
            // Fills the read-only full address box from the caller's "FullAdress" entry before the
            // base class handles the rest of the list.
            FullAdress = parameterList["FullAdress"].Parse<string>();
            base.InitializeParams(parameterList);
        }

        /// <summary>
        /// Устанавливае параметры из списка
        /// </summary>
        /// <param name="parameterList">Список параметров</param>
        private void SetParamsFromList(FormParameterList parameterList)
        {
            // A null list leaves every control as it is.
            if (parameterList == null)
            {
                return;
            }
            // PostIndex goes first because SetIndex refuses to overwrite a non-empty index box, so
            // a saved index survives the selections that follow.
            PostIndex = (string)parameterList["PostIndex"].Value;
            // Levels are set from region down because each setter searches with the identifiers of
            // lookups already selected, so a district name is resolved within the region just
            // chosen. The direct casts expect string values; a null value clears that level.
            Region = (string) parameterList["RegionName"].Value;
            District = (string) parameterList["District"].Value;
            City = (string) parameterList["City"].Value;
            Settlement = (string) parameterList["Settlement"].Value;
            Street = (string)parameterList["Street"].Value;
            HouseNumber = (string)parameterList["HouseNumber"].Value;
            HouseBuilding = (string)parameterList["HouseBuilding"].Value;
            HouseFlat = (string)parameterList["HouseFlat"].Value;
            HouseCorpus = parameterList["HouseCorpus"].Parse<string>();
        }

        /// <summary>
        /// Текущий адрес
        /// </summary>
        public string Address
        {
            get
            {
                // Parts are collected in a fixed order and joined with ", ". For example, index
                // "123", a region item with TypeCode "A" and Name "B", house "5" and flat "7" give
                // "123, A. B, д. 5, кв. 7". Empty boxes and lookups without a selected item are
                // left out.
                var addressParts = new List<string>();
                if (!string.IsNullOrEmpty(vtbIndex.Text))
                {
                    addressParts.Add(vtbIndex.Text);
                }
                // The is test skips a lookup whose selection is null or of another type, so a
                // partly filled address still joins without gaps.
                if (llpRegion.SelectedItem is RegionLookUpItem)
                {
                    addressParts.Add((llpRegion.SelectedItem as RegionLookUpItem).TypeCode + ". " +
                                     (llpRegion.SelectedItem as RegionLookUpItem).Name);
                }
                if (llpDistrict.SelectedItem is DistrictLookUpItem)
                {
                    addressParts.Add((llpDistrict.SelectedItem as DistrictLookUpItem).TypeCode + ". " +
                                     (llpDistrict.SelectedItem as DistrictLookUpItem).Name);
                }
                if (llpCity.SelectedItem is CityLookUpItem)
                {
                    addressParts.Add((llpCity.SelectedItem as CityLookUpItem).TypeCode + ". " +
                                     (llpCity.SelectedItem as CityLookUpItem).Name);
                }
                if (llpSettlement.SelectedItem is SettlementLookUpItem)
                {
                    addressParts.Add((llpSettlement.SelectedItem as SettlementLookUpItem).TypeCode + ". " +
                                     (llpSettlement.SelectedItem as SettlementLookUpItem).Name);
                }
                if (llpStreet.SelectedItem is StreetLookUpItem)
                {
                    addressParts.Add((llpStreet.SelectedItem as StreetLookUpItem).TypeCode + ". " +
                                     (llpStreet.SelectedItem as StreetLookUpItem).Name);
                }
                if (!string.IsNullOrEmpty(vtbHouseNum.Text))
                {
                    addressParts.Add("д. " + vtbHouseNum.Text);
                }
                if (!string.IsNullOrEmpty(vtbHouseCorpus.Text))
                {
                    // The corpus prefix has no space, so corpus "2" becomes "корп.2", while the
                    // other house parts read like "стр. 2".
                    addressParts.Add("корп." + vtbHouseCorpus.Text);
                }
                if (!string.IsNullOrEmpty(vtbBuildNum.Text))
                {
                    addressParts.Add("стр. " + vtbBuildNum.Text);
                }
                if (!string.IsNullOrEmpty(vtbApartmentNum.Text))
                {
                    addressParts.Add("кв. " + vtbApartmentNum.Text);
                }
                addressParts.RemoveAll(p => string.IsNullOrEmpty(p));
                return string.Join(", ", addressParts.ToArray());
            }
        }

        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string PostIndex
        {
            get
            {
                return vtbIndex.Text;
            }
            set
            {
                vtbIndex.Text = value;
            }
        }

        /// <summary>
        /// Составляет структуру состоящую из полей, идентифицирующих адрес, на основании значений элементов управления
        /// </summary>
        /// <returns>Структура состоящая из полей, идентифицирующих адрес</returns>
        private V_AddressItemId CreateAddressItemsId()
        {
            // Each level defaults to null, so an unselected lookup contributes no identifier. The
            // resulting structure is the search context the name setters pass to
            // FindAddressItemByName.
            int? regionId = null;
            int? districtId = null;
            int? cityId = null;
            int? settlementId = null;
            int? streetId = null;

            if (llpRegion.SelectedItem != null)
            {
                // The as cast assumes each lookup only ever holds its own item type.
                regionId = (llpRegion.SelectedItem as RegionLookUpItem).Id;
            }
            if (llpDistrict.SelectedItem != null)
            {
                districtId = (llpDistrict.SelectedItem as DistrictLookUpItem).Id;
            }
            if (llpCity.SelectedItem != null)
            {
                cityId = (llpCity.SelectedItem as CityLookUpItem).Id;
            }
            if (llpSettlement.SelectedItem != null)
            {
                settlementId = (llpSettlement.SelectedItem as SettlementLookUpItem).Id;
            }
            if (llpStreet.SelectedItem != null)
            {
                streetId = (llpStreet.SelectedItem as StreetLookUpItem).Id;
            }

            return new V_AddressItemId
                       {
                           RegionId = regionId,
                           DistrictId = districtId,
                           CityId = cityId,
                           SettlementId = settlementId,
                           StreetId = streetId
                       };
        }

        /// <summary>
        /// Текущий регион
        /// </summary>
        public string Region
        {
            get
            {
                // Returns the selected item's name. For an item made from an unmatched name, this
                // is just the text given to the setter.
                if (llpRegion.SelectedItem == null)
                {
                    return null;
                }
                return (llpRegion.SelectedItem as RegionLookUpItem).Name;
            }
            set
            {
                
                // Searches regions by name in the context of the current selections. The search
                // runs even for a null value, but that case clears the selection below.
                var item = DataAccess.FindAddressItemByName(AddressItemEnum.Region, value, CreateAddressItemsId());
                RegionLookUpItem regionItem = null;
                if (item != null)
                {
                    // A match is copied into a full lookup item with its id, index and type, so
                    // Address can print its type code and SetIndex can read its index.
                    regionItem = new RegionLookUpItem
                                     {
                                         Id = item.Id,
                                         Index = item.Index,
                                         Name = item.Name,
                                         Type = item.Type,
                                         TypeCode = item.TypeCode
                                     };
                }
                else
                {
                    // With no match, the name is still kept as an item with only Name set, so free
                    // text given by the caller is preserved and returned by Region.
                    regionItem = new RegionLookUpItem
                                     {
                                         Name = value,
                                     };
                }
                // A null value clears the selection whatever the search returned.
                llpRegion.SelectItem(value == null ? null : regionItem);
            }
        }

        /// <summary>
        /// Текущий район
        /// </summary>
        public string District
        {
            get
            {
                if (llpDistrict.SelectedItem == null)
                {
                    return null;
                }
                return (llpDistrict.SelectedItem as DistrictLookUpItem).Name;
            }
            set
            {
                // Same pattern as Region, searching districts with the current selections as
                // context. A found item also carries its region name.
                var item = DataAccess.FindAddressItemByName(AddressItemEnum.District, value, CreateAddressItemsId());
                DistrictLookUpItem districtItem = null;
                if (item != null)
                {
                    districtItem = new DistrictLookUpItem()
                                       {
                                           Id = item.Id,
                                           Index = item.Index,
                                           Name = item.Name,
                                           Type = item.Type,
                                           TypeCode = item.TypeCode,
                                           RegionName = item.RegionName
                                       };
                }
                else
                {
                    districtItem = new DistrictLookUpItem
                                       {
                                           Name = value
                                       };
                }
                // A null value clears the district whatever the search returned.
                if (value == null)
                {
                    llpDistrict.SelectItem(null);
                }
                else
                {
                    llpDistrict.SelectItem(districtItem);
                }
            }
        }

        /// <summary>
        /// Текущий город
        /// </summary>
        public string City
        {
            get
            {
                if (llpCity.SelectedItem == null)
                {
                    return null;
                }
                return (llpCity.SelectedItem as CityLookUpItem).Name;
            }
            set
            {
                // City items additionally carry the region and district names copied from the
                // match.
                var item = DataAccess.FindAddressItemByName(AddressItemEnum.City, value, CreateAddressItemsId());
                CityLookUpItem cityItem = null;
                if (item != null)
                {
                    cityItem = new CityLookUpItem()
                                   {
                                       Id = item.Id,
                                       Index = item.Index,
                                       Name = item.Name,
                                       Type = item.Type,
                                       TypeCode = item.TypeCode,
                                       RegionName = item.RegionName,
                                       DistrictName = item.DistrictName,
                                   };
                }
                else
                {
                    cityItem = new CityLookUpItem
                                   {
                                       Name = value
                                   };
                }
                if (value == null)
                {
                    llpCity.SelectItem(null);
                }
                else
                {
                    llpCity.SelectItem(cityItem);
                }
            }
        }

        /// <summary>
        /// Текущий населенный пункт
        /// </summary>
        public string Settlement
        {
            get
            {
                if (llpSettlement.SelectedItem == null)
                {
                    return null;
                }
                return (llpSettlement.SelectedItem as SettlementLookUpItem).Name;
            }
            set
            {
                // Settlement items add the city name to the ancestor names carried by a city item.
                var item = DataAccess.FindAddressItemByName(AddressItemEnum.Settlement, value, CreateAddressItemsId());
                SettlementLookUpItem settlementItem = null;
                if (item != null)
                {
                    settlementItem = new SettlementLookUpItem()
                                         {
                                             Id = item.Id,
                                             Index = item.Index,
                                             Name = item.Name,
                                             Type = item.Type,
                                             TypeCode = item.TypeCode,
                                             RegionName = item.RegionName,
                                             DistrictName = item.DistrictName,
                                             CityName = item.CityName
                                         };
                }
                else
                {
                    settlementItem = new SettlementLookUpItem
                                         {
                                             Name = value
                                         };
                }
                if (value == null)
                {
                    llpSettlement.SelectItem(null);
                }
                else
                {
                    llpSettlement.SelectItem(settlementItem);
                }
            }
        }
        
        /// <summary>
        /// Текущая улица
        /// </summary>
        public string Street
        {
            get
            {
                if (llpStreet.SelectedItem == null)
                {
                    return null;
                }
                return (llpStreet.SelectedItem as StreetLookUpItem).Name;
            }
            set
            {
                // Street items carry all four ancestor names from the match.
                var item = DataAccess.FindAddressItemByName(AddressItemEnum.Street, value, CreateAddressItemsId());
                StreetLookUpItem streetItem = null;
                if (item != null)
                {
                    streetItem = new StreetLookUpItem()
                                     {
                                         Id = item.Id,
                                         Index = item.Index,
                                         Name = item.Name,
                                         Type = item.Type,
                                         TypeCode = item.TypeCode,
                                         RegionName = item.RegionName,
                                         DistrictName = item.DistrictName,
                                         CityName = item.CityName,
                                         SettlementName = item.SettlementName
                                     };
                }
                else
                {
                    streetItem = new StreetLookUpItem
                                     {
                                         Name = value
                                     };
                }
                if (value == null)
                {
                    llpStreet.SelectItem(null);
                }
                else
                {
                    llpStreet.SelectItem(streetItem);
                }
            }

        }

        /// <summary>
        /// Текущий номер дома
        /// </summary>
        public string HouseNumber 
        { 
            get
            {
                return vtbHouseNum.Text;
            }
            set
            {
                // Null becomes an empty string here and in HouseBuilding, while HouseFlat and
                // HouseCorpus pass the value through unchanged.
                vtbHouseNum.Text = value ?? string.Empty;
            }
        }

        /// <summary>
        /// Текущий номер строения
        /// </summary>
        public string HouseBuilding
        {
            get
            {
                return vtbBuildNum.Text;
            }
            set
            {
                vtbBuildNum.Text = value ?? string.Empty;
            }
        }

        /// <summary>
        /// Текущий номер квартиры
        /// </summary>
        public string HouseFlat 
        { 
            get
            {
                return vtbApartmentNum.Text;
            }
            set
            {
                vtbApartmentNum.Text = value;
            }
        }

        /// <summary>
        /// Backs the read-only multiline box, which is filled from the "FullAdress" input parameter
        /// and is part of neither ResultParams nor Address.
        /// </summary>
        public string FullAdress
        {
            get { return vtbFull.Text; }
            set { vtbFull.Text = value; }
        }

        /// <summary>
        /// Текущий номер корпуса
        /// </summary>
        public string HouseCorpus
        {
            get { return vtbHouseCorpus.Text; }
            set { vtbHouseCorpus.Text = value; }
        }

        /// <summary>
        /// Параметры, переданные в вызов формы, при из инициализации
        /// </summary>
        /// <param name="parameterList">Дпаметры формы</param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Kept for LoadData, which reads "ResultParams" from it, so this method has to run
            // before LoadData.
            _parameterList = parameterList;
            base.OnInitializeParams(parameterList);
            // The caller's "Caption" entry replaces the title set in the designer.
            Text = parameterList["Caption"].Parse<string>();
        }

        /// <summary>
        /// Попадаем сюда, при смене выбранного региона
        /// </summary>
        /// <param name="sender">Регион лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpRegion_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears district through street, then drops the filters of the district, city and
            // settlement lookups, and finally may fill an empty index from the new region.
            ClearDependents(sender as LightLookUpOld);
            llpDistrict.ClearFilter();
            llpCity.ClearFilter();
            llpSettlement.ClearFilter();
            SetIndex(sender as LightLookUpOld);
        }

        /// <summary>
        /// Попадаем сюда, при смене выбранного района
        /// </summary>
        /// <param name="sender">Район лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpDistrict_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears city, settlement and street, and drops the city and settlement filters.
            ClearDependents(sender as LightLookUpOld);
            llpCity.ClearFilter();
            llpSettlement.ClearFilter();
            SetIndex(sender as LightLookUpOld);
        }

        /// <summary>
        /// Попадаем сюда, при смене выбранного города
        /// </summary>
        /// <param name="sender">Город лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpCity_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears settlement and street together with their filters.
            ClearDependents(sender as LightLookUpOld);
            llpSettlement.ClearFilter();
            llpStreet.ClearFilter();
            SetIndex(sender as LightLookUpOld);
        }

        /// <summary>
        /// Попадаем сюда, при смене выбранного населенного пункта
        /// </summary>
        /// <param name="sender">Населенный пункт лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpSettlement_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only the street lies below a settlement, so only the street is cleared and
            // unfiltered.
            ClearDependents(sender as LightLookUpOld);
            llpStreet.ClearFilter();
            SetIndex(sender as LightLookUpOld);
        }

        /// <summary>
        /// Попадаем сюда, при смене выбранной улицы
        /// </summary>
        /// <param name="sender">Улица лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpStreet_SelectedValueChanged(object sender, EventArgs e)
        {
            // Street is the last level, so nothing is cleared; only the index may be filled.
            SetIndex(sender as LightLookUpOld);
        }

        /// <summary>
        /// Выполняет распознавание адреса по введенному вручную индексу и заполняет адресом,
        /// при условии, что индекс нашелся единственный
        /// </summary>
        /// <param name="sender">Контрол индекса</param>
        /// <param name="e">Аргументы</param>
        private void vtbIndex_Validated(object sender, EventArgs e)
        {
            // Validated runs after focus leaves the box and validation was not cancelled. An empty
            // index does nothing, so clearing the box never resets the lookups.
            if (string.IsNullOrEmpty(vtbIndex.Text))
            {
                return;
            }
            // The typed text is sent as it is; a null or empty result leaves everything unchanged
            // without a message.
            var adressList = DataAccess.FindAddress(vtbIndex.Text);
            if (adressList == null || adressList.Count == 0)
            {
                return;
            }
            // Only a single match is applied. Several matches produce a warning and leave the
            // lookups untouched.
            if (adressList.Count > 1)
            {
                ProvideMessageHelper().Warning("Слишком много результатов, не удалось произвести сопоставление");
                return;
            }
            // Raised for the duration of the assignments so SetIndex ignores the selection changes
            // they cause.
            _suppressIndexUpdating = true;
            // Levels are assigned from region down, because whenever a higher level's change
            // handler runs it clears every lookup below it. A level absent from the match is not
            // assigned.
            if (adressList[0].Region != null)
            {
                // Each level is set by id through SelectedValue rather than by name, so no name
                // search runs here.
                llpRegion.SelectedValue = adressList[0].Region.Id;
            }
            if (adressList[0].District != null)
            {
                llpDistrict.SelectedValue = adressList[0].District.Id;
            }
            if (adressList[0].City != null)
            {
                llpCity.SelectedValue = adressList[0].City.Id;
            }
            if (adressList[0].Settlement != null)
            {
                llpSettlement.SelectedValue = adressList[0].Settlement.Id;
            }
            if (adressList[0].Street != null)
            {
                llpStreet.SelectedValue = adressList[0].Street.Id;
            }
            _suppressIndexUpdating = false;
        }

        /// <summary>
        /// Сбрасывает значения всех элементов выбора адреса, следующих при просмотре за переданным лукапом
        /// </summary>
        /// <param name="lookUp">Лукап, последующие значения которого следует сбросить</param>
        private void ClearDependents(LightLookUpOld lookUp)
        {
            // Relies on the order of _lookups. For the region at position 0, the loop resets
            // positions 1 to 4; for the street at position 4, it resets nothing; a lookup not in
            // the list gives -1 and resets all five.
            var index = _lookups.IndexOf(lookUp);
            for (var i = index + 1; i < _lookups.Count; i++)
            {
                _lookups[i].SelectedValue = null;
            }
        }

        /// <summary>
        /// Устанавливает почтовый индекс при смене адреса, если он не был введен вручную 
        /// </summary>
        /// <param name="lookUp">Лукап, значение которого только что поменялось</param>
        private void SetIndex(LightLookUpOld lookUp)
        {
            // Skipped while vtbIndex_Validated applies a matched address.
            if (_suppressIndexUpdating)
            {
                return;
            }
            // A non-empty index is never overwritten, whether it was typed or filled earlier.
            // Clearing higher levels does not clear it either, so the first index filled stays
            // until the box is emptied.
            if (!string.IsNullOrEmpty(vtbIndex.Text))
            {
                return;
            }
            // Only items implementing IIndexProvider supply an index. A cleared lookup has no
            // selected item and leaves the box alone.
            if (lookUp.SelectedItem is IIndexProvider)
            {
                vtbIndex.Text = (lookUp.SelectedItem as IIndexProvider).Index;
            }
        }

        /// <summary>
        /// Загружает данные
        /// </summary>
        public override void LoadData()
        {
            // Base loading runs first, then saved values from a "ResultParams" entry, if present,
            // overwrite the controls. _parameterList must already be set by OnInitializeParams.
            base.LoadData();
            if (_parameterList.ContainsKey("ResultParams"))
            {
                SetParamsFromList(_parameterList["ResultParams"].Parse<FormParameterList>());
            }
        }

        /// <summary>
        /// Попадаем сюда, при нажатии ОК. Выходим с положительным результатом.
        /// </summary>
        /// <param name="sender">Кнопка ОК</param>
        /// <param name="e">Аргументы</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The designer makes this the AcceptButton, so Enter ends here too. The caller then
            // reads ResultParams with DialogResult OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Попадаем сюда, при нажатии Отмена. Выходим с отрицательным результатом.
        /// </summary>
        /// <param name="sender">Кнопка Отмена</param>
        /// <param name="e">Аргументы</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Also reached through Escape, since the designer sets this as the CancelButton and
            // the button already carries DialogResult Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Валидация, проверка обязательных полей

        /// <param name="sender">Район лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpDistrict_OnBeforeShow(object sender, CancelEventArgs e)
        {
            // The district list will not open until a region is chosen; cancelling the event keeps
            // it closed after the warning.
            if (llpRegion.SelectedValue == null)
            {
                ProvideController<BaseContentAdapter>().ProvidePresenter().
                    ProvideSingleService<MessageHelper>().Warning("Необходимо указать регион");
                e.Cancel = true;
            }
        }

        /// <param name="sender">Город лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpCity_OnBeforeShow(object sender, CancelEventArgs e)
        {
            // A city needs a region or a district chosen; each later level likewise accepts any
            // one of the levels above it.
            if (llpRegion.SelectedValue == null && llpDistrict.SelectedValue == null)
            {
                ProvideController<BaseContentAdapter>().ProvidePresenter().
                    ProvideSingleService<MessageHelper>().Warning("Необходимо указать регион или район");
                e.Cancel = true;
            }
        }

        /// <param name="sender">Населенный пункт лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpSettlement_OnBeforeShow(object sender, CancelEventArgs e)
        {
            // The settlement list needs at least one of region, district or city.
            if (llpRegion.SelectedValue == null && llpDistrict.SelectedValue == null && llpCity.SelectedValue == null)
            {
                ProvideController<BaseContentAdapter>().ProvidePresenter().
                    ProvideSingleService<MessageHelper>().Warning("Необходимо указать регион, район или город");
                e.Cancel = true;
            }
        }

        /// <param name="sender">Улица лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpStreet_OnBeforeShow(object sender, CancelEventArgs e)
        {
            // The street list needs at least one of the four higher levels.
            if (llpRegion.SelectedValue == null && llpDistrict.SelectedValue == null && llpCity.SelectedValue == null && llpSettlement.SelectedValue == null)
            {
                ProvideController<BaseContentAdapter>().ProvidePresenter().
                    ProvideSingleService<MessageHelper>().Warning("Необходимо указать регион, район, город или населенный пункт");
                e.Cancel = true;
            }
        }

        #endregion

        #region Фильтрация в лукапах зависимых адресов

        /// <param name="sender">Район лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpDistrict_BeforeLookUpFilter(object sender, LightLookUpOld.DictionaryEventArgs e)
        {
            // The list is emptied first so only the currently chosen ancestors are sent. With no
            // region selected, the district lookup gets an empty list.
            e.FormParametrList.Clear();
            if (llpRegion.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("RegionId", llpRegion.SelectedValue));
            }
        }

        /// <param name="sender">Город лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpCity_BeforeLookUpFilter(object sender, LightLookUpOld.DictionaryEventArgs e)
        {
            // Each chosen ancestor adds its id; with region and district both chosen, the list
            // holds "RegionId" and "DistrictId".
            e.FormParametrList.Clear();
            if (llpRegion.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("RegionId", llpRegion.SelectedValue));
            }
            if (llpDistrict.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("DistrictId", llpDistrict.SelectedValue));
            }
        }

        /// <param name="sender">Населенный пункт лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpSettlement_BeforeLookUpFilter(object sender, LightLookUpOld.DictionaryEventArgs e)
        {
            // Same as the city filter, plus "CityId" when a city is chosen.
            e.FormParametrList.Clear();
            if (llpRegion.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("RegionId", llpRegion.SelectedValue));
            }
            if (llpDistrict.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("DistrictId", llpDistrict.SelectedValue));
            }
            if (llpCity.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("CityId", llpCity.SelectedValue));
            }
        }

        /// <param name="sender">Улица лукап</param>
        /// <param name="e">Аргументы</param>
        private void llpStreet_BeforeLookUpFilter(object sender, LightLookUpOld.DictionaryEventArgs e)
        {
            // Up to four identifiers; an unchosen level is left out rather than sent as null.
            e.FormParametrList.Clear();
            if (llpRegion.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("RegionId", llpRegion.SelectedValue));
            }
            if (llpDistrict.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("DistrictId", llpDistrict.SelectedValue));
            }
            if (llpCity.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("CityId", llpCity.SelectedValue));
            }
            if (llpSettlement.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter("SettlementId", llpSettlement.SelectedValue));
            }
        }
        #endregion
    }
}
