/*
 * Provides the editing card for one inspection record (T_SROMemberFormInspection): it loads the
 * record by id through DataAccess, binds its header fields to lookups, combo boxes, date pickers
 * and text boxes, and hosts child grids for stages, inspectors, requirements, standards,
 * violations, orders, free-form reports and order execution history. The two CreateNew overloads
 * build the parent entity and the child rows that the grids request by data source name.
 * Requirement, standard, violation and order rows get a dotted code and level and are then passed
 * through a tree-code controller. Lookup columns get extra filter parameters from
 * BeforeLookUpFilter handlers, and the Filter* properties turn the current header selections into
 * plain values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using LightLookupColumn = TelreDor.UI.Core.Controls.LightLookupColumn;
using TelreDor.UI.Core.Controls.Columns;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Controls.Wizards;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.Helpers;
using System.Windows;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    [TelreDor.UI.Core.Attributes.FormKey("Карточка проверки")]    
    [DocumentStereotype(DocumentStereotypes.InspectionDocuments)]
    public partial class FRMSROMemberFormInspectionAdvancedCard : TelreDor.UI.Core.Forms.WinForm.ParentBindingForm
    {

        /// <summary>
        /// Names the controller type the base form uses as its content adapter; the Controller
        /// property below resolves an instance of this same type.
        /// </summary>
        protected override Type ContentAdapterType { get { return typeof(SROMFInspectorController); } }
        /// <summary>
        /// Resolves the controller through the base form on every access instead of caching it, so
        /// callers always get whatever instance the base form currently provides.
        /// </summary>
        private SROMFInspectorController Controller { get { return ProvideController<SROMFInspectorController>(); } }
        /// <summary>
        /// Data access object used for dictionary lookups, parameters and loading the inspection;
        /// obtained from the base form on each access, like Controller.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Controllers for the four code-numbered child lists; CreateNew hands each new
        /// requirement, standard, violation and order row to the matching one through
        /// AfterCreateNew and returns whatever that call gives back.
        /// </summary>
        private BaseTreeCodeListController _requirementCodeController;
        private BaseTreeCodeListController _standardCodeController;
        private BaseTreeCodeListController _violationCodeController;
        private BaseTreeCodeListController _prescriptionCodeController;
        private bool _isViolationRedrawDetailProgress;
        private bool _isOrderRedrawDetailProgress;

        /// <summary>
        /// Designer-created controls and grid columns; InitBindings ties a subset of them to the
        /// inspection's properties and child data sources.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LightLookUp lluSROMemberFormId;
        private System.Windows.Forms.Label lblSROMemberFormId;
        private VKComboBox vcbSROCheckStatusId;
        private System.Windows.Forms.Label lblSROCheckStatusId;
        private CoreDataGridView dgvInspector;
        private System.Windows.Forms.Panel plCard;
        private System.Windows.Forms.Panel plButtons;
        private BaseButton btnSave;
        private BaseButton btnCancel;
        private DataToolbar dtInspector;
        private CoreDataGridView dgvViolation;
        private System.Windows.Forms.Panel plViolationTools;
        private VKTabControl vktcInspection;
        private VKTabPage vktpViolation;
        private System.Windows.Forms.SplitContainer scDetail;
        private System.Windows.Forms.Label label1;
        private LightLookUp lluRegion;
        private VKComboBox vcbInspectionTypeId;
        private System.Windows.Forms.Label label4;
        private LightLookUp lluSROId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private LightLookUp lluCity;
        private AttachButton attachButton1;
        private BaseButton btnInspectorChoose;
        private VKTabPage vktpStage;
        private VKTabPage vktpInspector;
        private System.Windows.Forms.SplitContainer scViolationDetail;
        private VKTabPage vktpPrescription;
        private System.Windows.Forms.Panel plOrderDocsTools;
        private DataToolbar tbOrder;
        private BaseButton baseButton2;
        private VKTabPage vktpFreeReport;
        private System.Windows.Forms.SplitContainer scViolationNavigation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DataToolbar dtFreeFormReports;
        private CoreDataGridView dgvFreeFormReports;
        private VKTabPage vktpOrderExecutionHistory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DataToolbar dtOrderExecutionHistory;
        private CoreDataGridView dgvOrderExecutionHistory;
        private ReportBlock rbViolationDetail;
        private ToolbarButton btViolationLeft;
        private ToolbarButton btViolationRight;
        private ToolbarButton btViolationDown;
        private ToolbarButton btViolationUp;
        private DataToolbar tbViolation;
        private System.Windows.Forms.SplitContainer scOrderNavigation;
        private ToolbarButton tbOrderLeft;
        private ToolbarButton tbOrderRight;
        private ToolbarButton tbOrderDown;
        private ToolbarButton tbOrderUp;
        private System.Windows.Forms.SplitContainer scOrderDetail;
        private CoreDataGridView dgvOrder;
        private ReportBlock rbOrderDetail;
        private ToolbarButton btAddTableViolation;
        private ToolbarButton btAddTableOrder;
        private System.Windows.Forms.SplitContainer csViolationRepBlock;
        private ReportGridBlock rgbViolation;
        private System.Windows.Forms.SplitContainer scOrderRepBlock;
        private ReportGridBlock rgbOrder;
        private CalendarColumn colDate;
        private LightLookupColumn.LightLookupColumn colSROId;
        private LightLookupColumn.LightLookupColumn colOrganizationId;
        private LightLookupColumn.LightLookupColumn colAuthorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;
        private NullableDateTimePicker vkdtRealDate;
        private System.Windows.Forms.Label label8;
        private NullableDateTimePicker vkdtPlannedDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private NullableDateTimePicker vkdtActDate;
        private VKTextBox vktbActNumber;
        private NullableDateTimePicker vkdtOrderDate;
        private System.Windows.Forms.Label label12;
        private VKTextBox vktbOrderNumber;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private CoreDataGridView dgvInspectionStage;
        private DataToolbar dtInspectionStage;
        private BaseButton btnMakeConclusion;
        private BaseButton btnMakeWarning;
        private BaseButton btnMakeExclusionOrder;
        private BaseButton btnMakeSoDStopNotification;
        private BaseButton btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTypeViolationCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTypeViolation;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColTypeViolationIsPositiveResult;
        private LightLookupColumn.LightLookupColumn colViolationType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColInOrder;
        private LightLookupColumn.LightLookupColumn colViolationAct;
        private LightLookupColumn.LightLookupColumn colViolationActItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CalendarColumn colHistoryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private FileCountColumnCustom colOrderExecutionDocuments;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcolOrderExecutionEmpty;
        private LightLookupColumn.LightLookupColumn colHistoryUserId;
        private LightLookupColumn.LightLookupColumn colDocType;
        private System.Windows.Forms.Label lblPrescriptionExecuted;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPsDecription;
        private CalendarColumn colPsExecutionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPsActivityDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPsViolationDesc;
        private LightLookupColumn.LightLookupColumn colPsOrderStatusId;
        private LightLookupColumn.LightLookupColumn colOrderTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPsEmpty;
        private VKTabPage vktpRequirement;
        private System.Windows.Forms.TableLayoutPanel layRequirement;
        private System.Windows.Forms.TableLayoutPanel layRequirementToolbar;
        private BaseButton btnRequirementChoose;
        private BaseButton btnRequirementFill;
        private BaseButton btnRequirementCheckStaff;
        private DataToolbar dtRequirement;
        private System.Windows.Forms.TableLayoutPanel layRequirementGrid;
        private CoreDataGridView dgvRequirement;
        private ToolbarButton btnRequirementUp;
        private ToolbarButton btnRequirementDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequirementCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequirementName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequirementServiceString;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRequirementIsObeying;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequirementFake;
        private VKTabPage vktpStandard;
        private System.Windows.Forms.TableLayoutPanel layStandard;
        private System.Windows.Forms.TableLayoutPanel layStandardToolbar;
        private BaseButton btnStandardChoose;
        private BaseButton btnStandardFill;
        private BaseButton btnStandardIndividualProgram;
        private DataToolbar dtStandard;
        private System.Windows.Forms.TableLayoutPanel layStandardGrid;
        private CoreDataGridView dgvStandard;
        private ToolbarButton btnStandardUp;
        private ToolbarButton btnStandardDown;
        private System.Windows.Forms.TableLayoutPanel layInspector;
        private System.Windows.Forms.TableLayoutPanel layInspectorToolbar;
        private BaseButton btnInspectorOrder;
        private BaseButton btnInspectorNotification;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInspectorUserName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectorIsLeader;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectorIsCoLeader;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInspectorIsResponsible;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInspectorEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInspectorPhone;
        private LightLookupColumn.LightLookupColumn colInspectorPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInspectorFake;
        private CalendarColumn colDateFrom;
        private CalendarColumn colDateTo;
        private LightLookupColumn.LightLookupColumn colInspectionStageInspectionObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInspectionStageInspectionObjectAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStageEmpty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStandardCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStandardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStandardServiceString;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colStandardIsObeying;
        private System.Windows.Forms.DataGridViewTextBoxColumn colViolationFake;


        /// <summary>
        /// Название региона, выбранного в данной форме
        /// </summary>
        public string FilterRegionName
        {
            // The region lookup shows NullableValueString when nothing is chosen, so that text is
            // mapped to an empty string; InitBindings relies on this when it checks
            // string.IsNullOrEmpty before filtering cities.
            get
            {
                return lluRegion.SelectedText != lluRegion.NullableValueString
                    ? lluRegion.SelectedText
                    : string.Empty;
            }
        }

        /// <summary>
        /// Название города, выбранного в данной форме
        /// </summary>
        public string FilterCityName
        {
            // Same mapping as FilterRegionName: the lookup's placeholder text becomes an empty
            // string, and any real selection is returned unchanged.
            get
            {
                return lluCity.SelectedText != lluCity.NullableValueString
                    ? lluCity.SelectedText
                    : string.Empty;
            }
        }

        /// <summary>
        /// Идентификатор СРО, выбранного в данной форме
        /// </summary>
        public int? FilterSROId
        {
            // Returns null when the lookup holds zero or a value that is not an int. Example: a
            // SelectedValue of null casts to a null int?, which is not equal to 0, but the type
            // test fails, so the result is null; a SelectedValue of 7 returns 7. New violation
            // rows copy this value into SROId.
            get
            {
                return (int?)lluSROId.SelectedValue == 0 || !(lluSROId.SelectedValue is int || lluSROId.SelectedValue is int?)
                    ? null
                    : (int?)lluSROId.SelectedValue;
            }
        }


        /// <summary>
        /// Идентификатор члена СРО, выбранного в данной форме
        /// </summary>
        public int? FilterSROMemberFormId
        {
            // Same rule as FilterSROId, applied to the SRO member lookup: zero, null or a non-int
            // selection becomes null.
            get
            {
                return (int?)lluSROMemberFormId.SelectedValue == 0 || !(lluSROMemberFormId.SelectedValue is int || lluSROMemberFormId.SelectedValue is int?)
                    ? null
                    : (int?)lluSROMemberFormId.SelectedValue;
            }
        }

        /// <summary>
        /// Only builds the designer controls; grids, bindings and lookup filters are set up in
        /// InitBindings, not here.
        /// </summary>
        public FRMSROMemberFormInspectionAdvancedCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new inspection whose status is the first entry returned by GetSROCheckStatus,
        /// the same list that fills the status combo box, so Enumerable.First throws if that list
        /// is empty. The member id comes from the member lookup, with a null selection becoming 0,
        /// and SROId is set to 15.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            return new T_SROMemberFormInspection() { StatusId = DataAccess.GetSROCheckStatus().First().Id, SROMemberFormId = (int)(lluSROMemberFormId.SelectedValue ?? 0), SROId = 15 };
        }

        /// <summary>
        /// Creates a new row for the child grid identified by dataSourceName; the names must match
        /// the names given to InitDataSource in InitBindings, because an unmatched name reaches the
        /// default branch and throws.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
            // A new stage starts as a single-moment interval: both DateFrom and DateTo take the
            // current time.
            case "T_SROMemberFormInspectionStage":
                return new T_SROMemberFormInspectionStage { DateFrom = DateTime.Now, DateTo = DateTime.Now };

            // A new inspector is neither leader nor co-leader and belongs to no group.
            case "T_Inspector":
                return new T_Inspector { IsLeader = false, IsCoLeader = false, GroupId = null };

            case "T_InspectionRequirement":
                {
                    // The first requirement gets code "1."; otherwise the helper takes the last
                    // top-level code in the current list and increments it. The null check also
                    // covers a list that GetCurrentList has not produced yet.
                    var items = GetCurrentList<T_InspectionRequirement>("T_InspectionRequirement");
                    var code = items != null && items.Count > 0 ? ServiceCodeHelper.CodeIncrement(ServiceCodeHelper.GetLastCodeByLevel(items, 1)) : "1.";
                    // LevelId is the number of dots in the code, so "1." gives level 1. NameRtf is
                    // filled from the EmptyRTF parameter, so the rich-text field starts from that
                    // stored value instead of null.
                    var item = new T_InspectionRequirement
                    {
                        Code = code,
                        LevelId = code.Count(p => p == '.'),
                        NameText = string.Empty,
                        NameRtf = DataAccess.GetParametrBySysName("EmptyRTF").Value,
                        IsObeyingRequirement = false,
                        TypeRequirementId = null
                    };
                    // The requirement tree controller gets the row before it reaches the grid; its
                    // return value, not the local item, is what the grid receives.
                    return _requirementCodeController.AfterCreateNew(item);
                }

            case "T_InspectionStandard":
                {
                    var items = GetCurrentList<T_InspectionStandard>("T_InspectionStandard");
                    // Same code rule as for requirements: "1." for an empty or absent list,
                    // otherwise the increment of the last level-1 code.
                    var code = items != null && items.Count > 0 ? ServiceCodeHelper.CodeIncrement(ServiceCodeHelper.GetLastCodeByLevel(items, 1)) : "1.";
                    var item = new T_InspectionStandard
                    {
                        Code = code,
                        LevelId = code.Count(p => p == '.'),
                        NameText = string.Empty,
                        NameRtf = DataAccess.GetParametrBySysName("EmptyRTF").Value,
                        IsObeyingStandard = false,
                        TypeStandardId = null
                    };
                    return _standardCodeController.AfterCreateNew(item);
                }

            // Violation rows use the same dotted code and level rule as requirements and
            // standards, and the same EmptyRTF start for their rich text.
            case "T_SROMFIAViolationRule":
                {
                    var items = GetCurrentList<T_SROMFIAViolationRule>("T_SROMFIAViolationRule");
                    var code = items != null && items.Count > 0 ? ServiceCodeHelper.CodeIncrement(ServiceCodeHelper.GetLastCodeByLevel(items, 1)) : "1.";
                    // The result type is fixed to the Violation value of EInspectionResultType,
                    // and SROId copies FilterSROId, so it stays null when no SRO is selected in
                    // the header. InOrder and IsGrid start false.
                    var item = new T_SROMFIAViolationRule
                    {
                        TypeViolationId = null,
                        ResultTypeId = (int)WCFServer.DAL.Enums.EInspectionResultType.Violation,
                        Code = code,
                        LevelId = code.Count(p => p == '.'),
                        SROId = FilterSROId,
                        InOrder = false,
                        IsGrid = false,
                        CreationDate = DateTime.Now,
                        Rtf = DataAccess.GetParametrBySysName("EmptyRTF").Value
                    };
                    return _violationCodeController.AfterCreateNew(item);
                }

            case "T_SROMemberFormOrder":
                {
                    var items = GetCurrentList<T_SROMemberFormOrder>("T_SROMemberFormOrder");
                    // Orders follow the same code rule; the grid receives whatever the
                    // prescription code controller returns.
                    var code = items != null && items.Count > 0 ? ServiceCodeHelper.CodeIncrement(ServiceCodeHelper.GetLastCodeByLevel(items, 1)) : "1.";
                    // A new order starts open (IsClosed false) with status OnExecution, a
                    // placeholder description text, and the current time as execution date,
                    // execution time and creation date.
                    var item = new T_SROMemberFormOrder
                    {
                        Code = code,
                        Description = "[Введите описание]",
                        ExecutionDate = DateTime.Now,
                        ExecutionTime = DateTime.Now,
                        IsClosed = false,
                        OrderStatusId = (int)WCFServer.DAL.Enums.OrderStatus.OnExecution,
                        CreationDate = DateTime.Now,
                        Rtf = DataAccess.GetParametrBySysName("EmptyRTF").Value
                    };
                    return _prescriptionCodeController.AfterCreateNew(item);
                }

            case "T_InspectionOrderExecutionHistory":
                // A history entry is dated now and starts with document type id 1.
                return new T_InspectionOrderExecutionHistory
                {
                    Date = DateTime.Now,
                    DocTypeId = 1
                };

            // Any data source name without a case lands here and throws NotImplementedException.
            default:
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Loads the inspection being edited by its id through DataAccess.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity GetById(int id)
        {
            return DataAccess.GetSROMemberFormInspectionById(id);
        }

        /// <summary>
        /// Wires the whole card: lookup filter handlers, header bindings, combo box sources, the
        /// child grids, and finally the SRO member and city filters and the prescription label.
        /// </summary>
        public override void InitBindings()
        {
            // Each handler is removed before it is added, so calling InitBindings more than once
            // still leaves exactly one subscription and the filter parameters are not added twice
            // per lookup.
            colInspectionStageInspectionObject.BeforeLookUpFilter -= colInspectionStageInspectionObject_BeforeLookUpFilter;
            colInspectionStageInspectionObject.BeforeLookUpFilter += new DictionaryEventHandler(colInspectionStageInspectionObject_BeforeLookUpFilter);
            colViolationActItem.BeforeLookUpFilter -= colViolationActItem_BeforeLookUpFilter;
            colViolationActItem.BeforeLookUpFilter += new DictionaryEventHandler(colViolationActItem_BeforeLookUpFilter);

            // Binds each property name of the inspection to its control; the names must match the
            // entity's properties for the values to show and save.
            AddParentBinding("SROMemberFormId", lluSROMemberFormId);
            AddParentBinding("StatusId", vcbSROCheckStatusId);
            AddParentBinding("CityName", lluCity);
            AddParentBinding("RegionName", lluRegion);
            AddParentBinding("SROId", lluSROId);
            AddParentBinding("TypeId", vcbInspectionTypeId);
            AddParentBinding("DatePlanned", vkdtPlannedDate);
            AddParentBinding("DateReal", vkdtRealDate);
            AddParentBinding("ActDate", vkdtActDate);
            AddParentBinding("ActNumber", vktbActNumber);
            AddParentBinding("OrderDate", vkdtOrderDate);
            AddParentBinding("OrderNumber", vktbOrderNumber);

            // Both combo boxes are filled from dictionaries that display "Value" and store "Id",
            // so the bound TypeId and StatusId values are dictionary ids.
            vcbInspectionTypeId.DataSource = DataAccess.GetInspectionTypeDictionary();
            vcbInspectionTypeId.DisplayMember = "Value";
            vcbInspectionTypeId.ValueMember = "Id";

            // This is the same status list CreateNew reads its first entry from, so a new
            // inspection shows the first status in this combo box.
            vcbSROCheckStatusId.DataSource = DataAccess.GetSROCheckStatus();
            vcbSROCheckStatusId.DisplayMember = "Value";
            vcbSROCheckStatusId.ValueMember = "Id";

            //Грид стадий
            InitDataSource<T_SROMemberFormInspectionStage>("T_SROMemberFormInspectionStage", dgvInspectionStage, dtInspectionStage);

            //Грид проверяющих
            InitDataSource<T_Inspector>("T_Inspector", dgvInspector, dtInspector);
            //Грид требований
            InitDataSource<T_InspectionRequirement>("ParentEntity", "T_InspectionRequirement", dgvRequirement, dtRequirement, "Карточка требования");
            //Грид стандартов
            InitDataSource<T_InspectionStandard>("ParentEntity", "T_InspectionStandard", dgvStandard, dtStandard, "Карточка стандарта");
            //Грид нарушений
            InitDataSource<T_SROMFIAViolationRule>("T_SROMFIAViolationRule", dgvViolation, tbViolation);
            //Грид предписаний
            InitDataSource<T_SROMemberFormOrder>("T_SROMemberFormOrder", dgvOrder, tbOrder);
            //Грид свободных отчётов
            InitDataSource<T_InspectionFreeFormReports>("ParentEntity", "T_InspectionFreeFormReports", dgvFreeFormReports, dtFreeFormReports, "Карточка свободных отчётов о проверке");
            //Грид истории выполнения
            InitDataSource<T_InspectionOrderExecutionHistory>("T_InspectionOrderExecutionHistory", dgvOrderExecutionHistory, dtOrderExecutionHistory);

            // Called after all grids are initialized and before the city filter is applied.
            RefreshSROMemberFilters();

            // When a region is chosen, the city lookup is narrowed with a RegionName parameter;
            // with no region (empty FilterRegionName) the city lookup keeps its current filter.
            if (!string.IsNullOrEmpty(FilterRegionName))
                lluCity.RefreshFilters(new FormParameterList(new[] { new Common.Core.Parameters.Parameter { Name = "RegionName", Value = FilterRegionName } }));
            // The prescription label is set last, once the order grids and their data sources
            // exist.
            SetPrescriptionExecutedLabel();
        }

        /// <summary>
        /// Adds a LawActId filter parameter before the violation act item lookup opens, so that
        /// lookup receives the law act of the currently selected violation row.
        /// </summary>
        private void colViolationActItem_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Without a parameter list there is nowhere to add the filter, so the handler throws
            // instead of opening the lookup unfiltered.
            if (e.FormParametrList == null)
                throw new NullReferenceException();
            var viol = GetCurrentItem<T_SROMFIAViolationRule>("T_SROMFIAViolationRule");
            // LawActId falls back to 0 both when no violation row is current and when the current
            // row has no law act, so the lookup always receives an int.
            var lawActId = 0;
            if (viol != null)
                lawActId = viol.LawActId.GetValueOrDefault();
            e.FormParametrList.Add(new Common.Core.Parameters.Parameter { Name = "LawActId", Value = lawActId });
        }

	}
}
