/*
 * Shows a journal of recommendation (remark) records with filter fields, and lets the user create
 * new records from a checked list of recommendation types. The form works in one of two modes set
 * by the opener. In journal mode, every filter is editable and the checked recommendation ids also
 * filter the grid. In the other mode, the stereotype, organization and INN are fixed from the
 * passed values, and the add button creates records tied to the passed member form, application
 * and entity list. OnInitializeParams stores the passed values, and LoadData places the grid, sets
 * up the controls and loads rows through GetFilterParameterList. Choosing a stereotype narrows the
 * entity-type lookup, and choosing entity types rebuilds the checked list that
 * AddNewRecommendations and GetFilterParameterList read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Attributes;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation.Controllers;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.CheckedListBox;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation.Properties;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation
{
    [FormKey("Журнал замечаний по анкете/заявке")]
    public partial class FRMSROMemberFormEntityRecommendationList : AdvancedJournalForm
    {
        #region Fields

        /// <summary>
        /// Resolved through GetDataAccess on every access. Used for loading and saving records,
        /// reading the recommendation dictionary, and finding a member for e-mail.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }


        /// <summary>
        /// Reports the controller type to the base form. The Controller property below requests the
        /// same type, and this form uses it only to send remarks by e-mail.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(SROMemberFormEntityRecommendationListController); }
        }

        private SROMemberFormEntityRecommendationListController Controller
        {
            get { return ProvideController<SROMemberFormEntityRecommendationListController>(); }
        }

        /// <summary>
        /// Stays true until LoadData has run InitDataSource. While it is true,
        /// lluStereotype_SelectedValueChanged does not clear or refilter the entity-type lookup.
        /// </summary>
        private bool _isLoading = true;
        /// <summary>
        /// Defaults to true, so the form opens in journal mode unless the opener passes
        /// IsJournalLoad as false. SetJournalControlsState, GetFilterParameterList,
        /// FillRecommendationsCheckedList, the ItemCheck handler and the mail handler all branch on
        /// this flag.
        /// </summary>
        private bool _isJournalLoad = true;

        /// <summary>
        /// Replaced as a whole by OnInitializeParams; every other field in this region is read out
        /// of it there.
        /// </summary>
        private FormParameterList _loadParameterList = new FormParameterList();
        private FormParameterList LoadParameterList
        {
            get { return _loadParameterList; }
        }

        /// <summary>
        /// Holds the objects passed by the opener. Outside journal mode, an empty list limits the
        /// checked list to general recommendations. A non-empty list makes each checked non-general
        /// item produce one record per entity.
        /// </summary>
        private List<object> _entityList = new List<object>();
        private List<object> EntityList
        {
            get { return _entityList; }
        }

        /// <summary>
        /// Set from the parameters, but tbbMail_ButtonClick can overwrite it with a member found by
        /// the current filters.
        /// </summary>
        private T_SROMemberForm _member;
        private T_SROMemberForm Member
        {
            get { return _member; }
        }

        private T_EntryApplication _entry;
        private T_EntryApplication Entry
        {
            get { return _entry; }
        }

        /// <summary>
        /// Stereotype id passed by the opener, or 0 if none was passed. It is applied to the
        /// stereotype lookup only outside journal mode.
        /// </summary>
        private int _baseStereotype;
        private int BaseStereotype
        {
            get { return _baseStereotype; }
        }

        #endregion Fields

        #region Properties

        /// <summary>
        /// Each filter property reads its control at the moment GetFilterParameterList is called.
        /// Text filters pass empty strings as they are.
        /// </summary>
        private string FilterOrganization
        {
            get { return vtbOrganization.Text; }
        }

        private string FilterINN
        {
            get { return vtbINN.Text; }
        }

        private string FilterApplication
        {
            get { return tbApplication.Text; }
        }

        private string FilterEntityInfo
        {
            get { return vtbEntityInfo.Text; }
        }

        private string FilterRecommendationValue
        {
            get { return vtbRecommendationValue.Text; }
        }

        private DateTime? FilterDateFrom
        {
            get { return ndtpDateFrom.NullableValue; }
        }

        private DateTime? FilterDateTo
        {
            get { return ndtpDateTo.NullableValue; }
        }

        /// <summary>
        /// Wraps a plain bool, so it is never null. SetJournalControlsState hides the checkbox, and
        /// nothing in this form changes its state.
        /// </summary>
        private bool? FilterClosed
        {
            get { return vchkClosed.Checked; }
        }

        /// <summary>
        /// Expects the lookup's SelectedValue to be a boxed int or null. Null means no stereotype,
        /// and AddNewRecommendations then does nothing.
        /// </summary>
        private int? FilterStereotype
        {
            get { return (int?)lluStereotype.SelectedValue; }
        }

        private int? FilterEntityType
        {
            get { return (int?)lluEntityType.SelectedValue; }
        }

        #endregion Properties

        #region Ctor

        /// <summary>
        /// The ListBox painter's focused back colour is changed after InitializeComponent so that
        /// the checked list stays white when focused.
        /// </summary>
        public FRMSROMemberFormEntityRecommendationList()
        {
            InitializeComponent();

            // Задаем белый цвет ListBox'у
            UI.Core.ControlPaint.ColorSchema.GetPainter(typeof(ListBox)).FocusedBackColor = UI.Core.ControlPaint.ColorSchema.DefaultBackColor;
        }

        #endregion Ctor

        #region Methods

        #region Override

        /// <summary>
        /// Переопределяем ф-ию передачи параметрров в форму
        /// </summary>
        /// <param name="parameterList"></param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Each key below is optional. A missing key leaves the field default: journal mode, an
            // empty entity list, no member, no application and stereotype 0.
            _loadParameterList = parameterList;

            //  Читаем IsJournalLoad - признак открытия журнала из анкеты, либо открытия журнала для анкет(по умолчанию)
            if (_loadParameterList.HasValue("IsJournalLoad"))
            {
                // The same IsJournalLoad key decides both the journal/bound mode and whether
                // checked ids filter the grid.
                _isJournalLoad = _loadParameterList["IsJournalLoad"].Parse<bool>();
            }

            // entityList - список объектов, выбранных в анкете(лицензии, помещения, т.д.)
            if (_loadParameterList.HasValue("EntityList"))
            {
                _entityList = _loadParameterList["EntityList"].Parse<List<object>>();
            }

            // T_SROMemberForm - анкета
            if (_loadParameterList.HasValue("T_SROMemberForm"))
            {
                _member = _loadParameterList["T_SROMemberForm"].Parse<T_SROMemberForm>();
            }

            // T_EntryApplication - заявка
            if (_loadParameterList.HasValue("T_EntryApplication"))
            {
                _entry = _loadParameterList["T_EntryApplication"].Parse<T_EntryApplication>();
            }

            if (_loadParameterList.HasValue("Stereotype"))
            {
                // Read as an int and applied to lluStereotype only when IsJournalLoad is false.
                _baseStereotype = _loadParameterList["Stereotype"].Parse<int>();
            }

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Loads rows matching the current filter controls and puts them into the grid's data
        /// source. Any exception from the load or the reload is caught and ignored, so the grid
        /// keeps its previous rows.
        /// </summary>
        public override void RefreshView()
        {
            try
            {
                ReloadDataSource(DataAccess.LoadSROMemberFormEntityRecommendationByFilter(GetFilterParameterList()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns an empty record for the base journal. AddNewRecommendations builds its records
        /// with an object initializer instead of calling this.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_SROMemberFormEntityRecommendation();
        }

        #endregion Override

        /// <summary>
        /// The order matters. The grid is moved first, InitDataSource sets up the typed source,
        /// _isLoading is cleared, and the controls are set before RefreshView reads them as
        /// filters.
        /// </summary>
        public override void LoadData()
        {
            // перемещаем dgvItems на форму, по центру 
            splitContainer2.Panel1.Controls.Add(dgvItems);
            // Fill replaces the fixed location and size the grid had when it was created, so it
            // now fills the left panel of splitContainer2.
            dgvItems.Dock = DockStyle.Fill;

            InitDataSource<T_SROMemberFormEntityRecommendation>();
            // Cleared before SetJournalControlsState, so stereotype changes made there are no
            // longer skipped by lluStereotype_SelectedValueChanged.
            _isLoading = false;

            SetJournalControlsState();

            // Runs with the filters just set. Both dates are today, so the first load is limited
            // to today's date range.
            RefreshView();
        }

        public override void OnFilterValueChange(FilterEventArgs e)
        {
            base.OnFilterValueChange(e);
        }

        /// <summary>
        /// Saves through DataAccess and then reloads with the current filters so that the grid
        /// shows the stored state. Returns false if either step throws and true otherwise.
        /// </summary>
        public override bool Save()
        {
            try
            {
                // The records produced by TruncateDataSources for this entity type are what gets
                // saved.
                DataAccess.SaveSROMemberFormEntityRecommendationLists(TruncateDataSources<T_SROMemberFormEntityRecommendation>());
                ReloadDataSource(DataAccess.LoadSROMemberFormEntityRecommendationByFilter(GetFilterParameterList()));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Adding, editing and copying through the base journal are refused for every data source.
        /// New rows come from AddNewRecommendations, and deletion stays allowed.
        /// </summary>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Заполняем SROMemberFormEntityRecommendationList и выставляем соответствующий стереотип
        /// </summary>
        private void SetJournalControlsState()
        {
            // The closed-record checkbox and the application number field are hidden in both
            // modes.
            vchkClosed.Visible = false;

            lblApplication.Visible = false;
            tbApplication.Visible = false;

            // The manual-entry grid stays collapsed until a manual item is checked outside journal
            // mode.
            splitContainer4.Panel2Collapsed = true;

            // Both dates start at today, so the default filter covers a single day.
            ndtpDateFrom.Value = DateTime.Today;
            ndtpDateTo.Value = DateTime.Today;

            // Journal mode hides the add button and leaves the stereotype and text filters
            // editable.
            if (_isJournalLoad)
            {
                btnAddRecommendations.Visible = false;

                // Выставляем стереотип сообщения "Анкета"
                lluStereotype.SelectedValue = 8;
                lluStereotype.Enabled = true;

                vtbINN.Enabled = true;
                vtbOrganization.Enabled = true;
                tbApplication.Enabled = true;
            }
            else
            {
                // Bound mode locks the stereotype to the passed value and locks the identifying
                // filters. They are filled from Member and Entry, so the grid only shows that
                // organization's records.
                lluStereotype.Enabled = false;
                lluStereotype.SelectedValue = BaseStereotype;
                vtbINN.Enabled = false;
                vtbOrganization.Enabled = false;
                tbApplication.Enabled = false;

                // With no member, INN and organization stay empty and are sent as empty filter
                // values.
                if (Member != null)
                {
                    vtbINN.Text = Member.INN;
                    vtbOrganization.Text = Member.FullName;
                }

                if (Entry != null)
                {
                    tbApplication.Text = Entry.Number;
                }
            }
        }

        /// <summary>
        /// Builds the 11 named filter values that LoadSROMemberFormEntityRecommendationByFilter
        /// receives. FindOnlyMemberByInnOrOrganizationName receives the same list. EntityTypeIds is
        /// an empty list when no entity type is selected. RecommendationIds is the list of checked
        /// ids in journal mode, which is empty when nothing is checked, and null in bound mode.
        /// </summary>
        private FormParameterList GetFilterParameterList()
        {
            FormParameterList parameterList = new FormParameterList
            {
                new Parameter
                {
                    Name = "Organization",
                    Value = FilterOrganization,
                },
                new Parameter
                {
                    Name = "INN",
                    Value = FilterINN,
                },
                new Parameter
                {
                    Name = "EntryApplicationNumber",
                    Value = FilterApplication,
                },
                new Parameter
                {
                    Name = "EntityInfo",
                    Value = FilterEntityInfo,
                },
                new Parameter
                {
                    Name = "Value",
                    Value = FilterRecommendationValue,
                },

                new Parameter
                {
                    Name = "DateFrom",
                    Value = FilterDateFrom,
                },
                new Parameter
                {
                    Name = "DateTo",
                    Value = FilterDateTo,
                },
                new Parameter
                {
                    Name = "IsClosed",
                    Value = FilterClosed,
                },
                new Parameter
                {
                    Name = "Stereotype",
                    Value = FilterStereotype,
                },
                new Parameter
                {
                    Name = "EntityTypeIds",
                    Value = GetEntityTypes().Select(s => s.Id).ToList(),
                },
                new Parameter
                {
                    Name = "RecommendationIds",
                    Value = _isJournalLoad ? GetCheckedIds() : null,
                }
            };

            return parameterList;
        }

        /// <summary>
        /// Limits the stereotype lookup to level 1 of the recommendation dictionary. It is appended
        /// in lluStereotype_BeforeLookUpFilter.
        /// </summary>
        private FormParameterList StereotypeParameterList()
        {
            FormParameterList parameterList = new FormParameterList();
            parameterList.AddRange(new[]
            {
                new Parameter
                {
                    Name  = "LevelId",
                    Value = 1
                }
            });

            return parameterList;
        }

        /// <summary>
        /// Limits the entity-type lookup to level 2 entries whose parent is the current stereotype.
        /// ParentId is null when no stereotype is chosen. This list is used both before each lookup
        /// filter and when the stereotype changes.
        /// </summary>
        private FormParameterList EntityTypeParameterList()
        {
            FormParameterList parameterList = new FormParameterList();
            parameterList.AddRange(new[]
            {
                new Parameter
                {
                    Name  = "LevelId",
                    Value = 2
                },
                new Parameter
                {
                    Name  = "ParentId",
                    Value = FilterStereotype
                }
            });

            return parameterList;
        }

        /// <summary>
        /// Заполняем CheckedListBox рекомендациями.
        /// ВНИМАНИЕ!!! Источник данных для CheckedListBox - словарь T_EntityRecommendation для LevelId=2
        /// </summary>
        private void FillRecommendationsCheckedList(List<LV_EntityRecommendation> entityTypes)
        {
            // The DataSource is cleared first because WinForms does not allow Items to be changed
            // while a DataSource is set. With no entity types selected, the list is simply left
            // empty.
            vkclRecommendationList.DataSource = null;
            var entityTypeIds = entityTypes.Select(s => s.Id).ToList();

            if (entityTypeIds != null && entityTypeIds.Count > 0)
            {
                vkclRecommendationList.Items.Clear();

                // Получаем все рекомендации для выбранных entityType
                List<T_EntityRecommendation> list = DataAccess.GetEntityRecommendationsByEntityTypeIds(entityTypeIds);

                // Если открыта анкета, проверяем, открыта ли хоть одна ссылочная таблица (не общая). Если нет, то выбираем только
                // рекомендации общие.
                List<T_EntityRecommendation> filteredList = new List<T_EntityRecommendation>();
                // Outside journal mode with an empty entity list, no per-entity record could be
                // built, so only items with IsGeneral true are offered. In every other case, all
                // returned recommendations are shown.
                if (!_isJournalLoad)
                {
                    if (EntityList == null ||
                        EntityList.Count == 0)
                    {
                        filteredList = list.Where(p => p.IsGeneral == true)
                                .ToList();
                    }
                    else
                    {
                        filteredList = list;
                    }
                }
                else
                {
                    filteredList = list;
                }

                // Определяем стереотип для заполнения листа
                LV_EntityRecommendation? stereotype = null;
                // The selected stereotype is used first. Otherwise the code takes the first item
                // in the entity-type lookup's source and looks up its parent in the stereotype
                // lookup's source. The stereotype's name is copied into every list item.
                if (lluStereotype.SelectedItem != null)
                {
                    stereotype = (LV_EntityRecommendation)lluStereotype.SelectedItem;
                }
                else
                {
                    LV_EntityRecommendation? type = null;

                    if (lluEntityType.GetDataSource() != null)
                    {
                        type = (LV_EntityRecommendation)lluEntityType.GetDataSource()[0];
                    }

                    if (type != null)
                    {
                        if (lluStereotype.GetDataSource() != null)
                        {
                            foreach (LV_EntityRecommendation s in lluStereotype.GetDataSource())
                            {
                                // The ParentId null check stops a type with no parent from
                                // matching. Example: ParentId null becomes 0 through ?? 0, and
                                // without the second condition a stereotype with Id 0 would be
                                // chosen.
                                if (s.Id == (type.Value.ParentId ?? 0) &&
                                    type.Value.ParentId != null) //обязательно проверка на null!
                                {
                                    stereotype = s;
                                    break;
                                }
                            }
                        }
                    }
                }

                // Записываем в лист
                if (stereotype != null)
                {
                    List<CLB_RecommendationType> clbList = new List<CLB_RecommendationType>();
                    // Items are sorted by Range ascending, and a missing Range counts as
                    // Int32.MaxValue - 1. Ties are broken by ParentId, then by Id. Example: ranges
                    // 5, null, 2 give the order 2, 5, null. Each item's EntityTypeName comes from
                    // the selected entity type whose Id equals the item's ParentId.
                    clbList.AddRange(filteredList.OrderBy(o => o.Range ?? Int32.MaxValue - 1).ThenBy(o => o.ParentId).ThenBy(o => o.Id)
                        .Select(
                        s => new CLB_RecommendationType
                        {
                            Id = s.Id,
                            ParentId = s.ParentId,
                            LevelId = s.LevelId,
                            StereotypeName = stereotype.Value.Value,
                            EntityTypeName = entityTypes
                                                .Where(p => p.Id == s.ParentId).FirstOrDefault().Value,
                            RecommendationTypeName = s.Value,
                            IsManual = s.IsManual,
                            IsGeneral = s.IsGeneral,
                            Checked = false,
                        }));

                    // Every item starts unchecked, so any previous check state is lost each time
                    // the list is rebuilt.
                    vkclRecommendationList.DataSource = clbList;
                    vkclRecommendationList.DisplayMember = "Value";
                }
            }
        }

        /// <summary>
        /// Returns the Ids of the checked items in list order, or an empty list when nothing is
        /// checked.
        /// </summary>
        private List<int> GetCheckedIds()
        {
            List<int> ids = new List<int>();

            foreach (CLB_RecommendationType clbType in vkclRecommendationList.CheckedItems)
            {
                ids.Add(clbType.Id);
            }

            return ids;
        }

        /// <summary>
        /// Does nothing when no stereotype is selected. Each checked item takes one of three paths.
        /// A non-general item with a non-empty entity list gives one record per entity. A
        /// non-manual item otherwise gives one record. A manual item otherwise gives one record per
        /// non-blank manual row. Example: with 2 entities, a non-general item, a general item and a
        /// general manual item with rows "x", "" and "y" give 2 + 1 + 2 = 5 records.
        /// </summary>
        private void AddNewRecommendations()
        {
            if (FilterStereotype != null)
            {
                int stereotypeId = (int)FilterStereotype;
                // The current user's id comes from the user context service and is written into
                // every new record.
                int userId = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId;

                List<T_SROMemberFormEntityRecommendation> newList = new List<T_SROMemberFormEntityRecommendation>();
                foreach (var o in vkclRecommendationList.CheckedItems)
                {
                    if (o != null)
                    {
                        CLB_RecommendationType type = (CLB_RecommendationType)o;

                        // The per-entity path is checked before IsManual. A non-general manual
                        // item with entities therefore gets one record per entity and ignores the
                        // manual rows.
                        if (EntityList != null && EntityList.Count > 0 && !type.IsGeneral)
                        {
                            foreach (object item in EntityList)
                            {
                                // Entities that do not implement IEntityRecommendationInfo are
                                // skipped. Those that do are also read as StateEntity for their
                                // int id and Guid.
                                if (item is IEntityRecommendationInfo)
                                {
                                    IEntityRecommendationInfo obj = item as IEntityRecommendationInfo;

                                    if (obj != null)
                                    {
                                        // The member form link is set only when its Id is positive
                                        // or its Gid is non-empty. The text has the form "entity
                                        // info: recommendation text".
                                        T_SROMemberFormEntityRecommendation newRec = new T_SROMemberFormEntityRecommendation
                                        {
                                            CreateDate = DateTime.Today,
                                            UserId = userId,
                                            EntityStereotypeId = stereotypeId,
                                            EntityTypeId = type.ParentId ?? 0,
                                            EntityRecommendationId = type.Id,
                                            EntityId = (item as StateEntity).GetIdObject<int>(),
                                            EntityGid = (item as StateEntity).GetGuidId(),
                                            EntityInfo = obj.GetRecommendationInfo(),
                                            SROMemberFormId = Member != null && Member.Id > 0 ? Member.Id : (int?)null,
                                            SROMemberFormGid = Member != null && Member.Gid != Guid.Empty ? Member.Gid : (Guid?)null,
                                            EntryApplicationId = Entry != null ? Entry.Id : (int?)null,
                                            EntryApplicationGid = Entry != null ? Entry.Gid : (Guid?)null,
                                            IsChecked = true,
                                            IsClosed = false,
                                            IsGeneral = type.IsGeneral,
                                            IsManual = type.IsManual,

                                            Organization = Member != null ? Member.FullName : String.Empty,
                                            INN = Member != null ? Member.INN : String.Empty,
                                            Value = String.Format("{0}: {1}", obj.GetRecommendationInfo(), type.Value)
                                        };

                                        // Marked as new before being collected; it is passed to
                                        // Add only after all checked items are processed.
                                        newRec.SetAsNew();
                                        newList.Add(newRec);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A non-manual item without entities is tied to its entity type name
                            // instead of a specific entity, and its text is the recommendation
                            // text alone.
                            if (!type.IsManual)
                            {
                                T_SROMemberFormEntityRecommendation newRec = new T_SROMemberFormEntityRecommendation
                                {
                                    CreateDate = DateTime.Today,
                                    UserId = userId,
                                    EntityStereotypeId = stereotypeId,
                                    EntityTypeId = type.ParentId ?? 0,
                                    EntityRecommendationId = type.Id,
                                    EntityId = null,
                                    EntityGid = null,
                                    EntityInfo = type.EntityTypeName,
                                    SROMemberFormId = Member != null && Member.Id > 0 ? Member.Id : (int?)null,
                                    SROMemberFormGid = Member != null && Member.Gid != Guid.Empty ? Member.Gid : (Guid?)null,
                                    EntryApplicationId = Entry != null ? Entry.Id : (int?)null,
                                    EntryApplicationGid = Entry != null ? Entry.Gid : (Guid?)null,
                                    IsChecked = true,
                                    IsClosed = false,
                                    IsGeneral = type.IsGeneral,
                                    IsManual = type.IsManual,

                                    Organization = Member != null ? Member.FullName : String.Empty,
                                    INN = Member != null ? Member.INN : String.Empty,
                                    Value = String.Format("{0}", type.Value)
                                };

                                newRec.SetAsNew();
                                newList.Add(newRec);
                            }
                            else
                            {
                                // Обработка ручных замечаний (из dgvManualRecommendations)
                                foreach (DataGridViewRow gRow in dgvManualRecommendations.Rows)
                                {
                                    // The cell value is cast to string. Rows added but left blank
                                    // hold null and are skipped by the check below.
                                    string record = (string)gRow.Cells["colManualRecommendation"].Value;

                                    if (!String.IsNullOrEmpty(record))
                                    {
                                        // The text joins stereotype, entity type and typed text
                                        // with "->". Example: stereotype S, type T and text "abc"
                                        // give "S->T->abc".
                                        T_SROMemberFormEntityRecommendation newRec = new T_SROMemberFormEntityRecommendation
                                        {
                                            CreateDate = DateTime.Today,
                                            UserId = userId,
                                            EntityStereotypeId = stereotypeId,
                                            EntityTypeId = type.ParentId ?? 0,
                                            EntityRecommendationId = type.Id,
                                            EntityId = null,
                                            EntityGid = null,
                                            EntityInfo = type.EntityTypeName,
                                            SROMemberFormId = Member != null && Member.Id > 0 ? Member.Id : (int?)null,
                                            SROMemberFormGid = Member != null && Member.Gid != Guid.Empty ? Member.Gid : (Guid?)null,
                                            EntryApplicationId = Entry != null ? Entry.Id : (int?)null,
                                            EntryApplicationGid = Entry != null ? Entry.Gid : (Guid?)null,
                                            IsChecked = true,
                                            IsClosed = false,
                                            IsGeneral = type.IsGeneral,
                                            IsManual = type.IsManual,

                                            Organization = Member != null ? Member.FullName : String.Empty,
                                            INN = Member != null ? Member.INN : String.Empty,
                                            Value = String.Format("{0}->{1}->{2}", type.StereotypeName, type.EntityTypeName, record)
                                        };

                                        newRec.SetAsNew();
                                        newList.Add(newRec);
                                    }
                                }
                            }
                        }
                    }
                }

                // When nothing qualifies, nothing is added or saved. Otherwise each record goes to
                // the journal through Add and is then saved with SaveChanged(false). Any result
                // other than Yes shows a warning, and the checked items stay checked either way.
                if (newList != null && newList.Count > 0)
                {
                    foreach (T_SROMemberFormEntityRecommendation gRec in newList)
                    {
                        Add(gRec);
                    }

                    if (SaveChanged(false) != DialogResult.Yes)
                    {
                        ProvideMessageHelper().Warning("Не удалось сохранить замечания!");
                    }
                }
            }
        }

        /// <summary>
        /// The multi-select SelectedItems is used first, and SelectedItem only when nothing is in
        /// it. Returns an empty list when neither holds a value.
        /// </summary>
        private List<LV_EntityRecommendation> GetEntityTypes()
        {
            List<LV_EntityRecommendation> entityTypes = new List<LV_EntityRecommendation>();

            if (lluEntityType.SelectedItems.Count > 0 || lluEntityType.SelectedItem != null)
            {
                if (lluEntityType.SelectedItems.Count > 0)
                {
                    foreach (object o in lluEntityType.SelectedItems)
                    {
                        entityTypes.Add((LV_EntityRecommendation)o);
                    }
                }
                else if (lluEntityType.SelectedItem != null)
                {
                    entityTypes.Add((LV_EntityRecommendation)lluEntityType.SelectedItem);
                }
            }

            return entityTypes;
        }

        #endregion Methods

        #region События контролов
        /// <summary>
        /// Adds the level-1 restriction only when the lookup supplies a parameter list; with a null
        /// list the lookup runs without it.
        /// </summary>
        private void lluStereotype_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                e.FormParametrList.AddRange(StereotypeParameterList());
            }
        }


        /// <summary>
        /// Adds the level-2 and parent-stereotype restriction, so the entity types offered follow
        /// the current stereotype.
        /// </summary>
        private void lluEntityType_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                e.FormParametrList.AddRange(EntityTypeParameterList());
            }
        }

        /// <summary>
        /// Changing the stereotype clears the chosen entity types and refilters the lookup to the
        /// new stereotype's children. This is skipped while _isLoading is true.
        /// </summary>
        private void lluStereotype_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                lluEntityType.SelectedItems.Clear();
                lluEntityType.RefreshFilters(EntityTypeParameterList());
            }
        }

        /// <summary>
        /// Adds an empty row. Its cell stays null until the user types into it, and null cells
        /// produce no record.
        /// </summary>
        private void dataToolbar1_AddClick(object sender, EventArgs e)
        {
            dgvManualRecommendations.Rows.Add();
        }

        private void dataToolbar1_DeleteClick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow gRow in dgvManualRecommendations.SelectedRows)
            {
                dgvManualRecommendations.Rows.Remove(gRow);
            }
        }

        /// <summary>
        /// Every change of entity types rebuilds the checked list from the dictionary, which
        /// unchecks all items.
        /// </summary>
        private void lluEntityType_SelectedValueChanged(object sender, EventArgs e)
        {
            FillRecommendationsCheckedList(GetEntityTypes());
        }

        private void btnAddRecommendations_Click(object sender, EventArgs e)
        {
            AddNewRecommendations();
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so e.NewValue gives the state the item
        /// is moving to. CheckedItems would still show the old state here.
        /// </summary>
        private void vkclRecommendationList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var item = vkclRecommendationList.Items[e.Index];
            if (item != null)
            {
                CLB_RecommendationType clbItem = (CLB_RecommendationType)item;
                clbItem.Checked = e.NewValue == CheckState.Checked;

                if (!_isJournalLoad)
                {
                    // The manual-entry panel follows the last manual item toggled. Example: check
                    // M1 and M2, then uncheck M1, and the panel collapses even though M2 is still
                    // checked.
                    if (clbItem.IsManual)
                    {
                        splitContainer4.Panel2Collapsed = !clbItem.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// In journal mode, or when no member was passed, the member is looked up from the current
        /// filter values and replaces _member. Sending needs that member to have a non-empty
        /// DeliveryMail address.
        /// </summary>
        private void tbbMail_ButtonClick(object sender, EventArgs e)
        {
            if (_isJournalLoad || Member == null)
            {
                _member = DataAccess.FindOnlyMemberByInnOrOrganizationName(GetFilterParameterList());
            }

            if (Member != null && !String.IsNullOrEmpty(Member.DeliveryMail))
            {
                // перед рассылкой сначала сохраняем все внесенные замечания.
                if (SaveChanged(false) != DialogResult.Yes)
                {
                    ProvideMessageHelper().Warning("Ошибка при сохранении замечаний перед отправкой!");

                    return;
                }

                // Pending changes were saved just before this call. Remarks are sent for the
                // member and the current date filter range, and both dates may be null.
                Controller.SendRecomendation(Member, FilterDateFrom, FilterDateTo);
            }
            else
            {
                ProvidePresenter().ProvideSingleService<UI.Helpers.MessageHelper>()
                    .Warning("Организация не выбрана или не указан e-mail для рассылки!");
            }
        }
        #endregion 
    }
}
