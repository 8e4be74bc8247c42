/*
 * Builds a monthly plan-versus-fact payment report for organizations in a DevExpress banded grid.
 * The data is filtered by the SRO lookup, organization text, INN, membership status and report
 * type. On load the form fills the status combo and builds a fixed band layout: an organization
 * band, one band per year from the start year to the current year with month sub-bands and a
 * yearly total, and a closing total band. RefreshView, triggered by the toolbar refresh button,
 * loads the filtered data through DataAccess and turns it into a DataTable whose column names
 * match the FieldName values generated for the grid, so both methods must keep the same naming
 * scheme and year-month range. Clicking a year header switches between its months and its yearly
 * total, and the export button writes the current view to an xlsx file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    [FormKey("Отчет по финансовой дисциплине")]
    public class FRMFinancialDiscipleMonthList : BaseForm
    {
        private SplitContainer splitMain;
        private GridControl grdCtrlItems;
        private DataToolbar dtMain;
        private BandedGridView bdgvItems;
        /// <summary>
        /// gbYears, gbMonths and the three columns below belong only to the designer layout;
        /// GenerateGridViewStructure clears all bands and columns before building the real ones.
        /// </summary>
        private GridBand gbYears;
        private BandedGridColumn bgColCharge;
        private BandedGridColumn bgColPaid;
        private GridBand gbMonths;
        private BandedGridColumn bandedGridColumn1;
        private VKComboBox cmbStatusId;
        private VKTextBox vtbINN;
        private VKTextBox vtbOrganization;
        private LightLookUp lluSROId;
        private GroupBox grpReportTypeId;
        private Label lblStatus;
        private Label lblINN;
        private Label lblOrganization;
        private Label lblSROId;
        private VKRadioButton rbReportTypeFact;
        private VKRadioButton rbReportTypePlan;
        private CommonToolbar tbCommonMain;
        private ToolbarButton btnExportToExcel;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;

        #region Properties

        /// <summary>
        /// Resolved through the base form on every access; FillData reads it once per refresh.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// The cast expects SelectedValue to hold a boxed int or null; the designer starts it as
        /// null.
        /// </summary>
        private int? FilterSROId
        {
            get { return (int?)lluSROId.SelectedValue; }
        }

        private string FilterOrganization
        {
            get { return vtbOrganization.Text; }
        }

        private string FilterINN
        {
            get { return vtbINN.Text; }
        }

        /// <summary>
        /// Reads the NullableId of the selected entry, because FillStatusIds binds ValueMember to
        /// it: the "Все" entry yields null, the other two yield their DecisionType value.
        /// </summary>
        private int? StatusId
        {
            get { return (int?)cmbStatusId.SelectedValue; }
        }

        /// <summary>
        /// Maps the two radio buttons to a code: the fact radio gives 2 and anything else gives 1,
        /// so the plan radio checked in the designer gives 1. FillData uses 1 to show the advance
        /// column and to add the advance to the row total.
        /// </summary>
        private int ReportTypeId
        {
            get
            {
                if (rbReportTypeFact.Checked) return 2;
                return 1;
            }
        }

        /// <summary>
        /// Builds a new list on every read from the current control values, so each refresh sends
        /// the filter as it stands at that moment; StatusId travels under the name DecisionTypeId.
        /// </summary>
        private FormParameterList FilterParameters
        {
            get
            {
                return new FormParameterList(
                    new Parameter {Name = "SROId", Value = FilterSROId},
                    new Parameter {Name = "Organization", Value = FilterOrganization},
                    new Parameter {Name = "INN", Value = FilterINN},
                    new Parameter {Name = "DecisionTypeId", Value = StatusId},
                    new Parameter {Name = "ReportTypeId", Value = ReportTypeId});
            }
        }

        #endregion Properties

        #region Fields

        private List<V_FinancialDiscipleOrganization> _financialDiscipleOrganizationList = new List<V_FinancialDiscipleOrganization>();

        /// <summary>
        /// Start of the reported period; with the end fields these bound every year and month loop
        /// in the form, so the grid bands, the DataTable columns and the header click handler all
        /// cover the same range.
        /// </summary>
        private int _beginYear = 2009;
        private int _beginMonth = (int) EMonth.Febrary;
        /// <summary>
        /// Read from the clock when the form instance is created, so an instance left open past a
        /// month end keeps its old end month until a new instance is created.
        /// </summary>
        private int _endYear = DateTime.Now.Year;
        private int _endMonth = DateTime.Now.Month;

        private IContainer components = null;

        #endregion Fields

        #region Constructor

        public FRMFinancialDiscipleMonthList()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// The grid structure is built here once per form; FillData depends on it because it looks
        /// up the Overpaid column by name.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            FillStatusIds();
            GenerateGridViewStructure();
        }

        /// <summary>
        /// Skips loading while the form is hidden. The wait form is closed in finally so an
        /// exception from FillData does not leave it on screen.
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible) return;

            splashScreenManager.ShowWaitForm();

            try
            {
                FillData();
            }
            finally
            {
                splashScreenManager.CloseWaitForm();
            }
        }

        /// <summary>
        /// Three fixed entries; Id is set on each, but ValueMember points at NullableId, so the
        /// value passed on is null for "Все" and the enum value otherwise.
        /// </summary>
        private void FillStatusIds()
        {
            var lst = new List<DictionaryProperty>();
            lst.Add(new DictionaryProperty {Id = 0, NullableId = null, Value = "Все"});
            lst.Add(new DictionaryProperty
                        {
                            Id = (int) DecisionType.Assign,
                            NullableId = (int) DecisionType.Assign,
                            Value = "Член СРО"
                        });
            lst.Add(new DictionaryProperty
                        {
                            Id = (int) DecisionType.Excluded,
                            NullableId = (int) DecisionType.Excluded,
                            Value = "Исключен"
                        });

            cmbStatusId.DataSource = lst;
            cmbStatusId.DisplayMember = "Value";
            cmbStatusId.ValueMember = "NullableId";
        }

        /// <summary>
        /// Clears whatever bands and columns exist, designer placeholders included, and rebuilds
        /// the whole layout. Every data column gets a FieldName that FillData must reproduce
        /// exactly: MonthPlan_{year}_{month}, MonthFact_{year}_{month}, YearPlan_{year},
        /// YearFact_{year}, plus Organization, INN, SROName, Overpaid and RowTotal. Year bands are
        /// named gbYear_{year}, which bdgvItems_MouseDown matches on.
        /// </summary>
        private void GenerateGridViewStructure()
        {
            bdgvItems.Columns.Clear();
            bdgvItems.Bands.Clear();

            // Shared by all money columns: whole numbers with group separators. Assign copies
            // these settings into each column's own DisplayFormat.
            var formatInfo = new FormatInfo { FormatType = FormatType.Numeric, FormatString = "N0" };

            // MinWidth equal to Width keeps this band from being narrowed below its starting
            // width.
            GridBand bndOrganizations = new GridBand
                                            {
                                                Caption = "Информация об организации",
                                                Name = "gbOrganization",
                                                MinWidth = 290,
                                                Width = 290
                                            };

            bndOrganizations.AppearanceHeader.Options.UseTextOptions = true;
            bndOrganizations.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bndOrganizations.AppearanceHeader.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            bndOrganizations.AppearanceHeader.Options.UseFont = true;

            // The counter field has no DataTable column; its cell text comes from
            // bdgvItems_CustomColumnDisplayText, and its footer Count summary shows the number of
            // rows.
            BandedGridColumn bndCounter = new BandedGridColumn
                                              {
                                                  Caption = "#",
                                                  Name = "colCounter",
                                                  FieldName = "counter",
                                                  Width = 35,
                                                  Visible = true
                                              };

            bndCounter.AppearanceHeader.Options.UseTextOptions = true;
            bndCounter.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bndCounter.AppearanceCell.Options.UseTextOptions = true;
            bndCounter.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            bndCounter.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            bndCounter.SummaryItem.FieldName = bndCounter.FieldName;
            bndCounter.SummaryItem.DisplayFormat = "{0:N0}";

            // Removing before adding keeps a single subscription if this method runs more than
            // once; MouseDown is wired the same way at the end.
            bdgvItems.CustomColumnDisplayText -= bdgvItems_CustomColumnDisplayText;
            bdgvItems.CustomColumnDisplayText += bdgvItems_CustomColumnDisplayText;

            BandedGridColumn bndOrganization = new BandedGridColumn
                                                   {
                                                       Caption = "Организация", 
                                                       Name = "colOrganization",
                                                       FieldName = "Organization",
                                                       Width = 150,
                                                       Visible = true
                                                   };

            bndOrganization.AppearanceHeader.Options.UseTextOptions = true;
            bndOrganization.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bndOrganization.AppearanceCell.Options.UseTextOptions = true;
            bndOrganization.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Default;

            BandedGridColumn bndINN = new BandedGridColumn
                                          {
                                              Caption = "ИНН",
                                              Name = "colINN",
                                              FieldName = "INN",
                                              Width = 70,
                                              Visible = true
                                          };

            bndINN.AppearanceHeader.Options.UseTextOptions = true;
            bndINN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bndINN.AppearanceCell.Options.UseTextOptions = true;
            bndINN.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

            BandedGridColumn bndSRO = new BandedGridColumn
                                          {
                                              Caption = "СРО",
                                              Name = "colSRO",
                                              FieldName = "SROName",
                                              Width = 50,
                                              Visible = true
                                          };

            bndSRO.AppearanceHeader.Options.UseTextOptions = true;
            bndSRO.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bndSRO.AppearanceCell.Options.UseTextOptions = true;
            bndSRO.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Default;

            // Each column is added to the view and then to its band, which places it under that
            // band's header.
            bdgvItems.Columns.Add(bndCounter);
            bdgvItems.Columns.Add(bndOrganization);
            bdgvItems.Columns.Add(bndINN);
            bdgvItems.Columns.Add(bndSRO);

            bndOrganizations.Columns.Add(bndCounter);
            bndOrganizations.Columns.Add(bndOrganization);
            bndOrganizations.Columns.Add(bndINN);
            bndOrganizations.Columns.Add(bndSRO);

            bdgvItems.Bands.Add(bndOrganizations);

            // One band per year, inclusive at both ends. Example: with an end of year E and month
            // 3, the first year gets months from the start month to 12, middle years get all 12,
            // and year E gets months 1 to 3.
            for (int year = _beginYear; year <= _endYear; year++)
            {
                GridBand bndYear = new GridBand
                                       {
                                           Caption = string.Format("{0}", year),
                                           Name = string.Format("gbYear_{0}", year),
                                           Width = 150
                                       };

                bndYear.AppearanceHeader.Options.UseTextOptions = true;
                bndYear.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                bndYear.AppearanceHeader.Font = new Font("Tahoma", 10F, FontStyle.Bold);
                bndYear.AppearanceHeader.Options.UseFont = true;

                for (int month = 1; month <= 12; month++)
                {
                    // Skips months before the start month in the first year and after the end
                    // month in the last year; FillData applies the same test when it walks the
                    // months.
                    if ((year == _beginYear && month < _beginMonth) ||
                        (year == _endYear && month > _endMonth)) continue;

                    GridBand bndMonth = new GridBand
                                            {
                                                Caption = string.Format("{0}", ((EMonth)month).ToMonthPadejString(EPadej.Imenit)),
                                                Name = string.Format("gbMonth_{0}_{1}", year, month),
                                                Width = 150
                                            };

                    bndMonth.AppearanceHeader.Options.UseTextOptions = true;
                    bndMonth.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    bndMonth.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                    bndMonth.AppearanceHeader.Options.UseFont = true;

                    // Plan cells are red and fact cells green; both are summed in the footer over
                    // all rows.
                    BandedGridColumn bndCharge = new BandedGridColumn
                                                     {
                                                         Caption = "План",
                                                         Name = string.Format("colMonthCharge_{0}_{1}", year, month),
                                                         FieldName = string.Format("MonthPlan_{0}_{1}", year, month),
                                                         MinWidth = 75,
                                                         Width = 75,
                                                         Visible = true
                                                     };

                    bndCharge.AppearanceHeader.Options.UseTextOptions = true;
                    bndCharge.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    bndCharge.AppearanceCell.Options.UseTextOptions = true;
                    bndCharge.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    bndCharge.DisplayFormat.Assign(formatInfo);
                    bndCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    bndCharge.SummaryItem.FieldName = bndCharge.FieldName;
                    bndCharge.SummaryItem.DisplayFormat = "{0:N0}";
                    bndCharge.AppearanceCell.ForeColor = Color.Red;
                    bndCharge.AppearanceCell.Options.UseForeColor = true;

                    BandedGridColumn bndPaid = new BandedGridColumn
                                                   {
                                                       Caption = "Факт",
                                                       Name = string.Format("colMonthPaid_{0}_{1}", year, month),
                                                       FieldName = string.Format("MonthFact_{0}_{1}", year, month),
                                                       MinWidth = 75,
                                                       Width = 75,
                                                       Visible = true
                                                   };

                    bndPaid.AppearanceHeader.Options.UseTextOptions = true;
                    bndPaid.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    bndPaid.AppearanceCell.Options.UseTextOptions = true;
                    bndPaid.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    bndPaid.DisplayFormat.Assign(formatInfo);
                    bndPaid.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    bndPaid.SummaryItem.FieldName = bndPaid.FieldName;
                    bndPaid.SummaryItem.DisplayFormat = "{0:N0}";
                    bndPaid.AppearanceCell.ForeColor = Color.Green;
                    bndPaid.AppearanceCell.Options.UseForeColor = true;

                    bdgvItems.Columns.Add(bndCharge);
                    bdgvItems.Columns.Add(bndPaid);

                    bndMonth.Columns.Add(bndCharge);
                    bndMonth.Columns.Add(bndPaid);

                    // Only the last year's month bands start visible; earlier years start
                    // collapsed to their yearly total, and a header click swaps the two.
                    if (year == _endYear) bndMonth.Visible = true;
                    else bndMonth.Visible = false;

                    bndYear.Children.Add(bndMonth);
                }
                
                GridBand bndYearTotal = new GridBand
                                            {
                                                Caption = "Итого за год",
                                                Name = string.Format("gbYearTotal_{0}", year),
                                                Width = 150
                                            };

                bndYearTotal.AppearanceHeader.Options.UseTextOptions = true;
                bndYearTotal.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                bndYearTotal.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                bndYearTotal.AppearanceHeader.Options.UseFont = true;

                BandedGridColumn bndYearCharge = new BandedGridColumn
                                                     {
                                                         Caption = "План",
                                                         Name = string.Format("colYearCharge_{0}", year),
                                                         FieldName = string.Format("YearPlan_{0}", year),
                                                         MinWidth = 75,
                                                         Width = 75,
                                                         Visible = true
                                                     };

                bndYearCharge.AppearanceHeader.Options.UseTextOptions = true;
                bndYearCharge.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                bndYearCharge.AppearanceCell.Options.UseTextOptions = true;
                bndYearCharge.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                bndYearCharge.DisplayFormat.Assign(formatInfo);
                bndYearCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                bndYearCharge.SummaryItem.FieldName = bndYearCharge.FieldName;
                bndYearCharge.SummaryItem.DisplayFormat = "{0:N0}";
                bndYearCharge.AppearanceCell.ForeColor = Color.Red;
                bndYearCharge.AppearanceCell.Options.UseForeColor = true;

                BandedGridColumn bndYearPaid = new BandedGridColumn
                                                   {
                                                       Caption = "Факт",
                                                       Name = string.Format("colYearPaid_{0}", year),
                                                       FieldName = string.Format("YearFact_{0}", year),
                                                       MinWidth = 75,
                                                       Width = 75,
                                                       Visible = true
                                                   };

                bndYearPaid.AppearanceHeader.Options.UseTextOptions = true;
                bndYearPaid.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                bndYearPaid.AppearanceCell.Options.UseTextOptions = true;
                bndYearPaid.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                bndYearPaid.DisplayFormat.Assign(formatInfo);
                bndYearPaid.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                bndYearPaid.SummaryItem.FieldName = bndYearPaid.FieldName;
                bndYearPaid.SummaryItem.DisplayFormat = "{0:N0}";
                bndYearPaid.AppearanceCell.ForeColor = Color.Green;
                bndYearPaid.AppearanceCell.Options.UseForeColor = true;

                bdgvItems.Columns.Add(bndYearCharge);
                bdgvItems.Columns.Add(bndYearPaid);

                bndYearTotal.Columns.Add(bndYearCharge);
                bndYearTotal.Columns.Add(bndYearPaid);

                // The mirror of the month rule: the yearly total shows for earlier years and is
                // hidden for the last year, whose months are shown. Example: an earlier year
                // starts with months hidden and total visible; clicking its header flips each
                // child to months visible, total hidden.
                if (year < _endYear) bndYearTotal.Visible = true;
                else bndYearTotal.Visible = false;

                bndYear.Children.Add(bndYearTotal);
                bdgvItems.Bands.Add(bndYear);
            }

            // Closing band after all years, holding the advance and the balance per organization.
            GridBand bndTotal = new GridBand
                                    {
                                        Caption = "Итого",
                                        Name = "gbTotal",
                                        Width = 150
                                    };

            bndTotal.AppearanceHeader.Options.UseTextOptions = true;
            bndTotal.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bndTotal.AppearanceHeader.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            bndTotal.AppearanceHeader.Options.UseFont = true;

            // Bound to the Overpaid field; FillData hides this column unless ReportTypeId is 1.
            BandedGridColumn bndPrepayment = new BandedGridColumn
                                                 {
                                                     Caption = "Аванс",
                                                     Name = "colPrepayment",
                                                     FieldName = "Overpaid",
                                                     MinWidth = 75,
                                                     Width = 75,
                                                     Visible = true
                                                 };

            bndPrepayment.AppearanceHeader.Options.UseTextOptions = true;
            bndPrepayment.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bndPrepayment.AppearanceCell.Options.UseTextOptions = true;
            bndPrepayment.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            bndPrepayment.DisplayFormat.Assign(formatInfo);
            bndPrepayment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            bndPrepayment.SummaryItem.FieldName = bndPrepayment.FieldName;
            bndPrepayment.SummaryItem.DisplayFormat = "{0:N0}";
            bndPrepayment.AppearanceCell.ForeColor = Color.Green;
            bndPrepayment.AppearanceCell.Options.UseForeColor = true;

            // Unlike the plan and fact columns it sets no fore colour; FillData fills it with paid
            // minus charged, which can be negative.
            BandedGridColumn bndRowTotal = new BandedGridColumn
                                               {
                                                   Caption = "Итого",
                                                   Name = "colTotal",
                                                   FieldName = "RowTotal",
                                                   MinWidth = 75,
                                                   Width = 75,
                                                   Visible = true
                                               };

            bndRowTotal.AppearanceHeader.Options.UseTextOptions = true;
            bndRowTotal.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bndRowTotal.AppearanceCell.Options.UseTextOptions = true;
            bndRowTotal.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            bndRowTotal.DisplayFormat.Assign(formatInfo);
            bndRowTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            bndRowTotal.SummaryItem.FieldName = bndRowTotal.FieldName;
            bndRowTotal.SummaryItem.DisplayFormat = "{0:N0}";

            bdgvItems.Columns.Add(bndPrepayment);
            bdgvItems.Columns.Add(bndRowTotal);

            bndTotal.Columns.Add(bndPrepayment);
            bndTotal.Columns.Add(bndRowTotal);

            bdgvItems.Bands.Add(bndTotal);

            // The grid is read-only and columns can be neither moved nor quick-hidden, so the band
            // layout stays as built.
            bdgvItems.OptionsBehavior.Editable = false;
            bdgvItems.OptionsCustomization.AllowQuickHideColumns = false;
            bdgvItems.OptionsCustomization.AllowColumnMoving = false;
            bdgvItems.OptionsView.ShowFooter = true;

            bdgvItems.MouseDown -= bdgvItems_MouseDown;
            bdgvItems.MouseDown += bdgvItems_MouseDown;
        }

        /// <summary>
        /// Replaces the grid data source with a fresh DataTable on every call. Columns are added
        /// lazily while rows are filled: a column appears when the first organization needs it, and
        /// rows added earlier hold DBNull there, which the grid shows as empty. With an empty
        /// result the table has neither rows nor columns.
        /// </summary>
        private void FillData()
        {
            // Indexed by field name; the column exists only after GenerateGridViewStructure has
            // run.
            bdgvItems.Columns["Overpaid"].Visible = ReportTypeId == 1;

            var lstFinancialDiscipleOrganization = DataAccess.LoadFinancialDiscipleOrganizationByFilter(FilterParameters);

            DataTable dt = new DataTable();

            foreach (var fdo in lstFinancialDiscipleOrganization)
            {
                // The row is added before its columns exist; DataTable allows this, and each later
                // column addition gives existing rows a null value.
                DataRow row = dt.Rows.Add();

                if (dt.Columns["Organization"] == null) dt.Columns.Add("Organization", typeof(string));
                if (dt.Columns["INN"] == null) dt.Columns.Add("INN", typeof(string));
                if (dt.Columns["SROName"] == null) dt.Columns.Add("SROName", typeof(string));

                row["Organization"] = fdo.Organization;
                row["INN"] = fdo.INN;
                row["SROName"] = fdo.SROName;

                // An empty list replaces a missing one on the loaded object itself, so the LINQ
                // queries below can run.
                if (fdo.FinancialDiscipleMonthList == null) fdo.FinancialDiscipleMonthList = new List<V_FinancialDiscipleMonth>();

                // Set when any displayed month has a charge or a payment; further down it decides
                // whether RowTotal is written even when the balance is not positive.
                bool isDataWasFound = false;

                for (int year = _beginYear; year <= _endYear; year++)
                {
                    bool isYearChargeFound = false;
                    bool isYearPaidFound = false;

                    for (int month = 1; month <= 12; month++)
                    {
                        if ((year == _beginYear && month < _beginMonth) ||
                            (year == _endYear && month > _endMonth)) continue;

                        // Only the first entry for the year and month that is not flagged
                        // IsOverpaid is used; flagged entries never reach a month cell.
                        var existingMonth =
                            fdo.FinancialDiscipleMonthList.Where(p =>
                                                                 p.Year == year && p.Month == month && !p.IsOverpaid).FirstOrDefault();

                        // Months without an entry create no columns here, so a month with no data
                        // for any organization gets no DataTable column and its grid cells stay
                        // empty.
                        if (existingMonth == null)
                        {
                            continue;
                        }

                        if (existingMonth.Charge != null)
                        {
                            isYearChargeFound = true;
                            isDataWasFound = true;
                        }

                        if (existingMonth.Paid != null)
                        {
                            isYearPaidFound = true;
                            isDataWasFound = true;
                        }

                        // Month columns are created for every month that has an entry, even when
                        // both of its amounts are null.
                        if (dt.Columns[string.Format("MonthPlan_{0}_{1}", year, month)] == null) dt.Columns.Add(string.Format("MonthPlan_{0}_{1}", year, month), typeof(decimal));
                        if (dt.Columns[string.Format("MonthFact_{0}_{1}", year, month)] == null) dt.Columns.Add(string.Format("MonthFact_{0}_{1}", year, month), typeof(decimal));

                        if (existingMonth.Charge != null) row[string.Format("MonthPlan_{0}_{1}", year, month)] = existingMonth.Charge;
                        if (existingMonth.Paid != null) row[string.Format("MonthFact_{0}_{1}", year, month)] = existingMonth.Paid;
                    }

                    // Year columns are created for every year in range, whether or not the
                    // organization has data.
                    if (dt.Columns[string.Format("YearPlan_{0}", year)] == null) dt.Columns.Add(string.Format("YearPlan_{0}", year), typeof(decimal));
                    if (dt.Columns[string.Format("YearFact_{0}", year)] == null) dt.Columns.Add(string.Format("YearFact_{0}", year), typeof(decimal));

                    // The year sum filters only by year and the overpaid flag, not by the
                    // displayed month range, so entries of months the loop skipped also count, and
                    // null amounts count as zero. Example: charges of 1000 and null in one year
                    // give YearPlan 1000.
                    if (isYearChargeFound)
                    {
                        // Sum over decimal values returns a decimal, zero for no entries, so sum
                        // holds a value here.
                        decimal? sum = fdo.FinancialDiscipleMonthList.Where(p => p.Year == year && p.IsOverpaid == false).Sum(s => s.Charge ?? 0);
                        if (sum != null) row[string.Format("YearPlan_{0}", year)] = sum;
                    }

                    if (isYearPaidFound)
                    {
                        decimal? sum = fdo.FinancialDiscipleMonthList.Where(p => p.Year == year && p.IsOverpaid == false).Sum(s => s.Paid ?? 0);
                        if (sum != null) row[string.Format("YearFact_{0}", year)] = sum;
                    }
                }

                if (dt.Columns["Overpaid"] == null) dt.Columns.Add("Overpaid", typeof(decimal));


                if (dt.Columns["RowTotal"] == null) dt.Columns.Add("RowTotal", typeof(decimal));

                // Totals over the whole list, including entries flagged IsOverpaid and months
                // outside the displayed range; Sum returns zero for an empty list, so both values
                // are set.
                decimal? alltotalCharge = fdo.FinancialDiscipleMonthList.Sum(s => s.Charge ?? 0);
                decimal? alltotalPaid = fdo.FinancialDiscipleMonthList.Sum(s => s.Paid ?? 0);

                decimal? alltotal = null;
                // Balance is paid minus charged. Example: charges of 1000 and 1000 with payments
                // of 1500 give -500.
                if (alltotalCharge != null || alltotalPaid != null) alltotal = (alltotalPaid ?? 0) - (alltotalCharge ?? 0);

                // In report type 1 the organization's advance is added on top. Continuing the
                // example with Overpaid 200: -500 + 200 = -300.
                if (ReportTypeId == 1 && fdo.Overpaid != null)
                {
                    alltotal += fdo.Overpaid;
                }


                if (fdo.Overpaid != null) row["Overpaid"] = fdo.Overpaid;
                // RowTotal is written when a displayed month had data or when the balance is
                // positive; an organization with no month data and a zero or negative balance gets
                // an empty total.
                if (isDataWasFound || (alltotal != null && alltotal > 0))
                {
                    row["RowTotal"] = alltotal;
                }


            }

            // Binding matches DataTable column names to grid FieldName values; grid columns with
            // no matching table column show empty cells.
            grdCtrlItems.DataSource = dt;
        } 

        #endregion Methods

        #region Events

        private void dtMain_RefreshClick(object sender, EventArgs e)
        {
            RefreshView();
        }

        /// <summary>
        /// Only clicks on the band header panel count. The clicked band's name is compared with
        /// gbYear_{year} for each year in range; on a match every child band, the months and the
        /// yearly total, has its Visible flipped and the loop stops. Clicks on the organization,
        /// month or total bands match nothing.
        /// </summary>
        private void bdgvItems_MouseDown(object sender, MouseEventArgs e)
        {
            BandedGridHitInfo hi = ((BandedGridView)sender).CalcHitInfo(new Point(e.X, e.Y));

            if (hi != null && hi.InBandPanel && hi.Band != null)
            {
                for (int year = _beginYear; year <= _endYear; year++)
                {
                    if (hi.Band.Name == string.Format("gbYear_{0}", year))
                    {
                        foreach (GridBand bnd in hi.Band.Children)
                        {
                            bnd.Visible = !bnd.Visible;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the view has no columns. The export path is a temporary file name with
        /// its extension changed to .xlsx, and Process.Start opens it with the program the system
        /// associates with that extension.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            if (bdgvItems.Columns != null && bdgvItems.Columns.Count > 0)
            {
                string outputFile = Path.ChangeExtension(Path.GetTempFileName(), ".xlsx");
                bdgvItems.ExportToXlsx(outputFile);
                System.Diagnostics.Process.Start(outputFile);
            }
        }

        private void tbCommonMain_ExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the counter column is changed; its text is the row handle plus one, so the first
        /// data row shows 1.
        /// </summary>
        void bdgvItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "counter")
                e.DisplayText = (e.RowHandle + 1).ToString();
        }

        #endregion Events

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer component container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a filter panel above a fixed splitter and the grid below it. The bands
        /// gbYears and gbMonths, their three columns and the test field names are replaced at load
        /// by GenerateGridViewStructure. The splash manager created here with the base wait form is
        /// the one RefreshView shows and closes.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FRMFinancialDiscipleMonthList));
            splitMain = new SplitContainer();
            btnExportToExcel = new ToolbarButton();
            tbCommonMain = new CommonToolbar();
            cmbStatusId = new VKComboBox();
            vtbINN = new VKTextBox();
            vtbOrganization = new VKTextBox();
            lluSROId = new LightLookUp();
            grpReportTypeId = new GroupBox();
            rbReportTypeFact = new VKRadioButton();
            rbReportTypePlan = new VKRadioButton();
            lblStatus = new Label();
            lblINN = new Label();
            lblOrganization = new Label();
            lblSROId = new Label();
            dtMain = new DataToolbar();
            grdCtrlItems = new GridControl();
            bdgvItems = new BandedGridView();
            gbYears = new GridBand();
            gbMonths = new GridBand();
            bgColCharge = new BandedGridColumn();
            bgColPaid = new BandedGridColumn();
            bandedGridColumn1 = new BandedGridColumn();
            splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(TelreDor.UI.Core.Forms.Dx.BaseWaitForm), true, true);
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            ((ISupportInitialize)tbCommonMain).BeginInit();
            grpReportTypeId.SuspendLayout();
            ((ISupportInitialize)dtMain).BeginInit();
            ((ISupportInitialize)grdCtrlItems).BeginInit();
            ((ISupportInitialize)bdgvItems).BeginInit();
            SuspendLayout();
            // 
            // splitMain
            // 
            splitMain.Dock = DockStyle.Fill;
            splitMain.FixedPanel = FixedPanel.Panel1;
            splitMain.IsSplitterFixed = true;
            splitMain.Location = new Point(1, 30);
            splitMain.Name = "splitMain";
            splitMain.Orientation = Orientation.Horizontal;
            splitMain.Panel1.Controls.Add(btnExportToExcel);
            splitMain.Panel1.Controls.Add(tbCommonMain);
            splitMain.Panel1.Controls.Add(cmbStatusId);
            splitMain.Panel1.Controls.Add(vtbINN);
            splitMain.Panel1.Controls.Add(vtbOrganization);
            splitMain.Panel1.Controls.Add(lluSROId);
            splitMain.Panel1.Controls.Add(grpReportTypeId);
            splitMain.Panel1.Controls.Add(lblStatus);
            splitMain.Panel1.Controls.Add(lblINN);
            splitMain.Panel1.Controls.Add(lblOrganization);
            splitMain.Panel1.Controls.Add(lblSROId);
            splitMain.Panel1.Controls.Add(dtMain);
            splitMain.Panel2.Controls.Add(grdCtrlItems);
            splitMain.Size = new Size(1066, 383);
            splitMain.SplitterDistance = 81;
            splitMain.TabIndex = 4;
            // 
            // btnExportToExcel
            // 
            btnExportToExcel.AutoSize = true;
            btnExportToExcel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnExportToExcel.BackColor = Color.Transparent;
            btnExportToExcel.DialogResult = DialogResult.None;
            btnExportToExcel.Image = (Image)resources.GetObject("btnExportToExcel.Image");
            btnExportToExcel.Location = new Point(45, 4);
            btnExportToExcel.Margin = new Padding(0);
            btnExportToExcel.Name = "btnExportToExcel";
            btnExportToExcel.Size = new Size(42, 42);
            btnExportToExcel.TabIndex = 11;
            btnExportToExcel.ToolTip = "";
            btnExportToExcel.Click += btnExportToExcel_Click;
            // 
            // tbCommonMain
            // 
            tbCommonMain.AutoSize = true;
            tbCommonMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tbCommonMain.ExportedToExcelDataGrid = null;
            tbCommonMain.ExportToExcelVisible = false;
            tbCommonMain.ExportToWordEnabled = true;
            tbCommonMain.Location = new Point(3, 4);
            tbCommonMain.MaximumSize = new Size(0, 42);
            tbCommonMain.MinimumSize = new Size(0, 42);
            tbCommonMain.Name = "tbCommonMain";
            tbCommonMain.Size = new Size(84, 42);
            tbCommonMain.TabIndex = 10;
            tbCommonMain.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            tbCommonMain.ExitClick += tbCommonMain_ExitClick;
            // 
            // cmbStatusId
            // 
            cmbStatusId.FlatStyle = FlatStyle.Flat;
            cmbStatusId.FormattingEnabled = true;
            cmbStatusId.Location = new Point(223, 45);
            cmbStatusId.Name = "cmbStatusId";
            cmbStatusId.Size = new Size(215, 21);
            cmbStatusId.TabIndex = 9;
            // 
            // vtbINN
            // 
            vtbINN.BackColor = Color.White;
            vtbINN.BorderStyle = BorderStyle.FixedSingle;
            vtbINN.Location = new Point(544, 46);
            vtbINN.Name = "vtbINN";
            vtbINN.Size = new Size(178, 20);
            vtbINN.TabIndex = 8;
            // 
            // vtbOrganization
            // 
            vtbOrganization.BackColor = Color.White;
            vtbOrganization.BorderStyle = BorderStyle.FixedSingle;
            vtbOrganization.Location = new Point(544, 20);
            vtbOrganization.Name = "vtbOrganization";
            vtbOrganization.Size = new Size(178, 20);
            vtbOrganization.TabIndex = 7;
            // 
            // lluSROId
            // 
            lluSROId.BackColor = SystemColors.Control;
            lluSROId.Location = new Point(223, 20);
            lluSROId.LookUpType = LookUpEnum.Company;
            lluSROId.MaximumSize = new Size(200000, 20);
            lluSROId.MaxLenght = 32767;
            lluSROId.MinimumSize = new Size(20, 20);
            lluSROId.Multiline = false;
            lluSROId.MustHaveNullableValue = true;
            lluSROId.Name = "lluSROId";
            lluSROId.SelectedValue = null;
            lluSROId.Size = new Size(215, 20);
            lluSROId.TabIndex = 6;
            // 
            // grpReportTypeId
            // 
            grpReportTypeId.Controls.Add(rbReportTypeFact);
            grpReportTypeId.Controls.Add(rbReportTypePlan);
            grpReportTypeId.Location = new Point(744, 4);
            grpReportTypeId.Name = "grpReportTypeId";
            grpReportTypeId.Size = new Size(310, 66);
            grpReportTypeId.TabIndex = 5;
            grpReportTypeId.TabStop = false;
            grpReportTypeId.Text = "Тип отчета";
            // 
            // rbReportTypeFact
            // 
            rbReportTypeFact.AutoSize = true;
            rbReportTypeFact.CheckAlign = ContentAlignment.TopLeft;
            rbReportTypeFact.FlatStyle = FlatStyle.Flat;
            rbReportTypeFact.Location = new Point(6, 42);
            rbReportTypeFact.Name = "rbReportTypeFact";
            rbReportTypeFact.Size = new Size(299, 17);
            rbReportTypeFact.TabIndex = 1;
            rbReportTypeFact.Text = "Фактическое отображение платежей в месяц оплаты";
            rbReportTypeFact.UseVisualStyleBackColor = true;
            // 
            // rbReportTypePlan
            // 
            rbReportTypePlan.AutoSize = true;
            rbReportTypePlan.CheckAlign = ContentAlignment.TopLeft;
            rbReportTypePlan.Checked = true;
            rbReportTypePlan.FlatStyle = FlatStyle.Flat;
            rbReportTypePlan.Location = new Point(6, 19);
            rbReportTypePlan.Name = "rbReportTypePlan";
            rbReportTypePlan.Size = new Size(243, 17);
            rbReportTypePlan.TabIndex = 0;
            rbReportTypePlan.TabStop = true;
            rbReportTypePlan.Text = "Платежи закрывают предыдущие периоды";
            rbReportTypePlan.UseVisualStyleBackColor = true;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new Point(173, 48);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(44, 13);
            lblStatus.TabIndex = 4;
            lblStatus.Text = "Статус:";
            // 
            // lblINN
            // 
            lblINN.AutoSize = true;
            lblINN.Location = new Point(461, 48);
            lblINN.Name = "lblINN";
            lblINN.Size = new Size(34, 13);
            lblINN.TabIndex = 3;
            lblINN.Text = "ИНН:";
            // 
            // lblOrganization
            // 
            lblOrganization.AutoSize = true;
            lblOrganization.Location = new Point(461, 22);
            lblOrganization.Name = "lblOrganization";
            lblOrganization.Size = new Size(77, 13);
            lblOrganization.TabIndex = 2;
            lblOrganization.Text = "Организация:";
            // 
            // lblSROId
            // 
            lblSROId.AutoSize = true;
            lblSROId.Location = new Point(172, 23);
            lblSROId.Name = "lblSROId";
            lblSROId.Size = new Size(32, 13);
            lblSROId.TabIndex = 1;
            lblSROId.Text = "СРО:";
            // 
            // dtMain
            // 
            dtMain.AddEnabled = false;
            dtMain.AddVisible = false;
            dtMain.AutoSize = true;
            dtMain.CopyEnabled = false;
            dtMain.CopyVisible = false;
            dtMain.DeleteEnabled = false;
            dtMain.DeleteVisible = false;
            dtMain.DocumentBindingAutoVisibility = false;
            dtMain.DocumentBindingEnabled = false;
            dtMain.DocumentBindingVisible = false;
            dtMain.EditEnabled = false;
            dtMain.EditVisible = false;
            dtMain.EnterOnBasisVisible = false;
            dtMain.Location = new Point(93, 4);
            dtMain.MaximumSize = new Size(0, 42);
            dtMain.MinimumSize = new Size(0, 42);
            dtMain.Name = "dtMain";
            dtMain.RefreshVisible = true;
            dtMain.SaveEnabled = false;
            dtMain.SaveVisible = false;
            dtMain.Size = new Size(84, 42);
            dtMain.TabIndex = 0;
            dtMain.UndeleteVisible = false;
            dtMain.RefreshClick += dtMain_RefreshClick;
            // 
            // grdCtrlItems
            // 
            grdCtrlItems.Dock = DockStyle.Fill;
            grdCtrlItems.Location = new Point(0, 0);
            grdCtrlItems.MainView = bdgvItems;
            grdCtrlItems.Name = "grdCtrlItems";
            grdCtrlItems.Size = new Size(1066, 298);
            grdCtrlItems.TabIndex = 0;
            grdCtrlItems.ViewCollection.AddRange(new BaseView[] { bdgvItems });
            // 
            // bdgvItems
            // 
            bdgvItems.Bands.AddRange(new GridBand[] { gbYears });
            bdgvItems.Columns.AddRange(new BandedGridColumn[] { bgColCharge, bgColPaid, bandedGridColumn1 });
            bdgvItems.GridControl = grdCtrlItems;
            bdgvItems.GroupSummary.AddRange(new GridSummaryItem[]
                                                {
                                                    new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "test", null, "N0")
                                                });
            bdgvItems.Name = "bdgvItems";
            bdgvItems.OptionsView.ShowFooter = true;
            bdgvItems.OptionsView.ShowGroupPanel = false;
            // 
            // gbYears
            // 
            gbYears.AppearanceHeader.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            gbYears.AppearanceHeader.Options.UseFont = true;
            gbYears.AppearanceHeader.Options.UseTextOptions = true;
            gbYears.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gbYears.Caption = "Года";
            gbYears.Children.AddRange(new GridBand[] { gbMonths });
            gbYears.Name = "gbYears";
            gbYears.Width = 225;
            // 
            // gbMonths
            // 
            gbMonths.Caption = "Месяцы";
            gbMonths.Columns.Add(bgColCharge);
            gbMonths.Columns.Add(bgColPaid);
            gbMonths.Columns.Add(bandedGridColumn1);
            gbMonths.Name = "gbMonths";
            gbMonths.Width = 225;
            // 
            // bgColCharge
            // 
            bgColCharge.Caption = "План";
            bgColCharge.FieldName = "test";
            bgColCharge.Name = "bgColCharge";
            bgColCharge.Summary.AddRange(new GridSummaryItem[]
                                             {
                                                 new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum),
                                                 new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "test2", "")
                                             });
            bgColCharge.Visible = true;
            // 
            // bgColPaid
            // 
            bgColPaid.Caption = "Факт";
            bgColPaid.FieldName = "test2";
            bgColPaid.Name = "bgColPaid";
            bgColPaid.Visible = true;
            // 
            // bandedGridColumn1
            // 
            bandedGridColumn1.Caption = "bandedGridColumn1";
            bandedGridColumn1.Name = "bandedGridColumn1";
            bandedGridColumn1.Visible = true;
            // 
            // FRMFinancialDiscipleMonthList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1068, 436);
            Controls.Add(splitMain);
            MaximumSize = new Size(1680, 1020);
            Name = "FRMFinancialDiscipleMonthList";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Отчет по финансовой дисциплине";
            Controls.SetChildIndex(splitMain, 0);
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel1.PerformLayout();
            splitMain.Panel2.ResumeLayout(false);
            splitMain.ResumeLayout(false);
            ((ISupportInitialize)tbCommonMain).EndInit();
            grpReportTypeId.ResumeLayout(false);
            grpReportTypeId.PerformLayout();
            ((ISupportInitialize)dtMain).EndInit();
            ((ISupportInitialize)grdCtrlItems).EndInit();
            ((ISupportInitialize)bdgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
