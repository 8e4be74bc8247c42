/*
 * Edits an ordered list of fee size intervals and keeps neighbouring rows consistent while the
 * user types. Each row is a SizeFrom–SizeTo range with an inclusion flag on each end.
 * OnInitializeParams reads an optional period filter and an optional preset list. With a filter
 * the form does not save and OK only validates, so the caller gets the edited list back through
 * ResultParams. The row ends form one chain (row0.From, row0.To, row1.From, row1.To and so on),
 * and OnModifiedChange walks it through GetPrevInterval and GetNextInterval to push crossing sizes
 * forward or back and to keep each shared boundary owned by exactly one side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Controllers;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Forms
{
    public partial class FRMFeePeriodIntervalList : UI.Core.Forms.WinForm.ListBindingForm
    {
        #region Constructor

        public FRMFeePeriodIntervalList()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        protected override Type ContentAdapterType
        {
            get
            {
                // The controller type the base list form uses as its content adapter; the
                // Controller property below obtains the same type through ProvideController.
                return typeof(FeePeriodIntervalController);
            }
        }

        /// <summary>
        /// Handed back to the caller when the form closes: the dialog result plus the rows
        /// currently held by the interval data source, which is how a filtered, non-saving form
        /// returns its work.
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                return new FormParameterList
                {
                    new Parameter
                    { 
                        Name = "DialogResult", 
                        Value = DialogResult 
                    },
                    new Parameter
                    { 
                        Name = "IntervalList", 
                        Value = GetCurrentList<T_FeePeriodInterval>() 
                    }
                };
            }
        }

        /// <summary>
        /// Saving is allowed only when no period filter was passed in; Saveable and the toolbar's
        /// save visibility follow the same rule.
        /// </summary>
        public override bool IsSaveable
        {
            get
            {
                return !FilterPeriodId.HasValue;
            }
        }

        private FeePeriodIntervalController Controller { get { return ProvideController<FeePeriodIntervalController>(); } }

        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Set from the FilterPeriodId parameter in OnInitializeParams; null means the form edits
        /// and saves the intervals itself, a value means it loads that period's intervals and only
        /// hands them back.
        /// </summary>
        private int? FilterPeriodId { get; set; }

        /// <summary>
        /// Fetched from the data source on every access, so the neighbour lookups below index into
        /// the list as it is at that moment.
        /// </summary>
        public List<T_FeePeriodInterval> Intervals { get { return GetCurrentList<T_FeePeriodInterval>(); } }

        #endregion

        #region Public methods

        public override void RefreshView()
        {
            try
            {
                // A preset list passed in as IntervalList is shown on the first refresh and then
                // dropped, so later refreshes load from the data layer by the period filter.
                if (_intervalList != null)
                {
                    ReloadDataSource(_intervalList);
                    _intervalList = null;
                }
                else
                {
                    ReloadDataSource(DataAccess.LoadFeePeriodIntervalByFilter(FilterPeriodId));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A new row continues from the last one: it starts at the last SizeTo (0 for an empty
        /// list), runs open-ended to int.MaxValue, shown as oo, and takes the opposite of the last
        /// row's upper inclusion. After a last row 10–20 with IsToInclude true, the new row is
        /// 20–int.MaxValue with IsFromInclude false and IsToInclude true, so 20 belongs only to the
        /// earlier row.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_FeePeriodInterval
            {
                SizeFrom = GetNextFromSize(),
                SizeTo = int.MaxValue,
                IsFromInclude = GetNextFromLimit(),
                IsToInclude = !GetNextFromLimit()
            };
        }

        public override void LoadData()
        {
            InitDataSource<T_FeePeriodInterval>();
        }

        /// <summary>
        /// TruncateDataSources gathers the interval source's changes, and they go to the data layer
        /// in one call; an exception there is reported as false rather than thrown.
        /// </summary>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveFeePeriodIntervalLists(TruncateDataSources<T_FeePeriodInterval>());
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

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);

            // A null value keeps the form in its saving mode; a value switches it to
            // load-and-return mode for that period.
            FilterPeriodId = parameterList["FilterPeriodId"].Parse<int?>();

            // The preset list is optional; when given it is held in _intervalList until
            // RefreshView consumes it.
            if (parameterList.ContainsKey("IntervalList"))
            {
                _intervalList = parameterList["IntervalList"].Parse<List<T_FeePeriodInterval>>();
            }
            // Save is hidden under a period filter, matching IsSaveable, and EndInit is called
            // only after that visibility is set.
            dataToolbar.SaveVisible = !FilterPeriodId.HasValue;
            dataToolbar.EndInit();
        }

        #endregion

        #region Permissions

        /// <summary>
        /// Same rule as IsSaveable, applied to every data source name.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return !FilterPeriodId.HasValue;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        #region Private methods

        #region ValueChanger
        /// <summary>
        /// Names which end of a row a size or inclusion value belongs to; the neighbour lookups use
        /// it to step along the boundary chain.
        /// </summary>
        private enum IntervalType
        {
            From,
            To
        }


        /// <summary>
        /// True while a size edit is being propagated, so size changes made during the cascade do
        /// not start a second cascade.
        /// </summary>
        private bool _pushInProcess = false;

        /// <summary>
        /// Handles edits of a row's sizes or inclusion flags; e.ChangedValue is taken as the edited
        /// interval and e.Name says which field changed.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.Name)
            {
                case "SizeFrom":
                case "SizeTo":
                    IntervalType intervalType = (e.Name == "SizeTo") ? IntervalType.To : IntervalType.From;

                    // Assignments made by PushPrevSize and PushNextSize can arrive here as further
                    // size changes; returning early keeps them from propagating again, and the
                    // finally block clears the flag even if propagation throws.
                    if (_pushInProcess)
                    {
                        return;
                    }
                    _pushInProcess = true;
                    try
                    {
                        // Backward pass first, then forward. Take rows 0–10, 10–20, 20–max and set
                        // the middle SizeTo to 25: the backward pass does nothing (25 is not below
                        // 10), and the forward pass moves the last row's SizeFrom to 25. Lowering
                        // it to 15 changes nothing else, because only crossings are pushed and
                        // gaps are left as they are.
                        PushPrevSize(e.ChangedValue as T_FeePeriodInterval, intervalType);
                        PushNextSize(e.ChangedValue as T_FeePeriodInterval, intervalType);
                    }
                    finally
                    {
                        _pushInProcess = false;
                    }
                    break;
                // The boundary between adjacent rows must be included by exactly one of them, so
                // changing one side's flag sets the neighbour's facing flag to the opposite.
                case "IsFromInclude":
                case "IsToInclude":
                    intervalType = (e.Name == "IsToInclude") ? IntervalType.To : IntervalType.From;

                    T_FeePeriodInterval currentInterval = e.ChangedValue as T_FeePeriodInterval;

                    // For a From edit the previous row's IsToInclude is flipped; for a To edit
                    // GetPrevInterval returns the row itself, which the inequality check skips.
                    T_FeePeriodInterval prevInterval = GetPrevInterval(currentInterval, intervalType);
                    if (prevInterval != null && prevInterval != currentInterval)
                    {
                        if (intervalType == IntervalType.To)
                        {
                            prevInterval.IsFromInclude = !currentInterval.IsToInclude;
                        }
                        else
                        {
                            prevInterval.IsToInclude = !currentInterval.IsFromInclude;
                        }
                    }

                    // Symmetric case: a To edit sets the next row's IsFromInclude, while a From
                    // edit gets the row itself back and changes nothing. Ticking IsToInclude on
                    // row 1 clears IsFromInclude on row 2.
                    T_FeePeriodInterval nextInterval = GetNextInterval(currentInterval, intervalType);
                    if (nextInterval != null && nextInterval != currentInterval)
                    {
                        if (intervalType == IntervalType.To)
                        {
                            nextInterval.IsFromInclude = !currentInterval.IsToInclude;
                        }
                        else
                        {
                            nextInterval.IsToInclude = !currentInterval.IsFromInclude;
                        }
                    }
                    break;
            }
        }

        private void PushNextLimit(T_FeePeriodInterval curInterval, IntervalType intervalType)
        {
            T_FeePeriodInterval nextInterval = GetNextInterval(curInterval, intervalType);
            if (nextInterval != null)
            {
                ToggleLimit(curInterval, nextInterval, intervalType);

                PushNextLimit(nextInterval, intervalType == IntervalType.From ? IntervalType.To : IntervalType.From);
            }
        }

        private void PushPrevLimit(T_FeePeriodInterval curInterval, IntervalType intervalType)
        {
            T_FeePeriodInterval prevInterval = GetPrevInterval(curInterval, intervalType);
            if (prevInterval != null)
            {
                ToggleLimit(curInterval, prevInterval, intervalType);

                PushPrevLimit(prevInterval, intervalType == IntervalType.From ? IntervalType.To : IntervalType.From);
            }
        }

        /// <summary>
        /// Walks forward along the chain while the current boundary exceeds the next one, copying
        /// the current value onto it. The type alternates each step, because a From's next boundary
        /// is the same row's To and a To's next is the following row's From. It stops at the first
        /// boundary already in order or at the end of the list.
        /// </summary>
        private void PushNextSize(T_FeePeriodInterval interval, IntervalType intervalType)
        {
            if (IsCurAboveThanNext(interval, intervalType))
            {
                SetNextIntevalValue(interval, intervalType);
                T_FeePeriodInterval nextInterval = GetNextInterval(interval, intervalType);
                if (nextInterval != null)
                {
                    PushNextSize(nextInterval, intervalType == IntervalType.From ? IntervalType.To : IntervalType.From);
                }
            }
        }

        /// <summary>
        /// Mirror of PushNextSize walking backward: while the current boundary is below the
        /// previous one, the previous boundary takes the current value and the walk continues from
        /// that row with the type flipped.
        /// </summary>
        private void PushPrevSize(T_FeePeriodInterval interval, IntervalType intervalType)
        {
            if (IsCurLessThanPrev(interval, intervalType))
            {
                SetPrevIntevalValue(interval, intervalType);
                T_FeePeriodInterval prevInterval = GetPrevInterval(interval, intervalType);
                if (prevInterval != null)
                {
                    PushPrevSize(prevInterval, intervalType == IntervalType.From ? IntervalType.To : IntervalType.From);
                }
            }
        }

        /// <summary>
        /// Compares the current boundary with the next one in the chain, which always has the
        /// opposite type; past the last row's To there is no next boundary, so the result is false
        /// there.
        /// </summary>
        private bool IsCurAboveThanNext(T_FeePeriodInterval curInterval, IntervalType intervalType)
        {
            T_FeePeriodInterval nextInterval = GetNextInterval(curInterval, intervalType);
            if (nextInterval == null)
            {
                return false;
            }

            int curValue = GetIntervalValue(curInterval, intervalType);
            return curValue > GetIntervalValue(nextInterval, intervalType == IntervalType.From ? IntervalType.To : IntervalType.From);
        }

        /// <summary>
        /// Same comparison backward; the first row's From has no previous boundary and yields
        /// false.
        /// </summary>
        private bool IsCurLessThanPrev(T_FeePeriodInterval curInterval, IntervalType intervalType)
        {
            T_FeePeriodInterval prevInterval = GetPrevInterval(curInterval, intervalType);
            if (prevInterval == null)
            {
                return false;
            }

            int curValue = GetIntervalValue(curInterval, intervalType);
            return curValue < GetIntervalValue(prevInterval, intervalType == IntervalType.From ? IntervalType.To : IntervalType.From);
        }

        private void ToggleLimit(T_FeePeriodInterval curInterval, T_FeePeriodInterval otherInterval, IntervalType intervalType)
        {
            switch (intervalType)
            {
                case IntervalType.From:

                    otherInterval.IsToInclude = !curInterval.IsFromInclude;

                    break;

                case IntervalType.To:

                    otherInterval.IsFromInclude = !curInterval.IsToInclude;

                    break;
            }
        }

        /// <summary>
        /// Resolves the row holding the next boundary and writes the current value into it, doing
        /// nothing at the end of the chain; SetPrevIntevalValue below does the same backward.
        /// </summary>
        private void SetNextIntevalValue(T_FeePeriodInterval curInterval, IntervalType intervalType)
        {
            T_FeePeriodInterval nextInterval = GetNextInterval(curInterval, intervalType);
            if (nextInterval == null)
            {
                return;
            }

            SetNextIntervalValue(curInterval, nextInterval, intervalType);
        }

        private void SetPrevIntevalValue(T_FeePeriodInterval curInterval, IntervalType intervalType)
        {
            T_FeePeriodInterval prevInterval = GetPrevInterval(curInterval, intervalType);
            if (prevInterval == null)
            {
                return;
            }

            SetPrevIntervalValue(curInterval, prevInterval, intervalType);
        }

        /// <summary>
        /// A From value becomes the previous row's SizeTo; a To value becomes the same row's
        /// SizeFrom, since the boundary before a To lies in the current row.
        /// </summary>
        private void SetPrevIntervalValue(T_FeePeriodInterval curInterval, T_FeePeriodInterval prevInterval, IntervalType intervalType)
        {
            switch (intervalType)
            {
                case IntervalType.From:

                    prevInterval.SizeTo = curInterval.SizeFrom;

                    break;

                case IntervalType.To:

                    prevInterval.SizeFrom = curInterval.SizeTo;

                    break;
            }
        }

        /// <summary>
        /// Forward counterpart: a From value becomes the same row's SizeTo, and a To value becomes
        /// the following row's SizeFrom.
        /// </summary>
        private void SetNextIntervalValue(T_FeePeriodInterval curInterval, T_FeePeriodInterval nextInterval, IntervalType intervalType)
        {
            switch (intervalType)
            {
                case IntervalType.From:

                    nextInterval.SizeTo = curInterval.SizeFrom;

                    break;

                case IntervalType.To:

                    nextInterval.SizeFrom = curInterval.SizeTo;

                    break;

            }

        }

        /// <summary>
        /// The boundary before a From is the previous row's To. It is null for the first row, and
        /// also for a row not in the list, where IndexOf gives -1. The boundary before a To is the
        /// same row's From, so the row itself is returned.
        /// </summary>
        private T_FeePeriodInterval GetPrevInterval(T_FeePeriodInterval curInterval, IntervalType intervalType)
        {
            switch (intervalType)
            {
                case IntervalType.From:

                    int index = Intervals.IndexOf(curInterval);

                    return index > 0 ? Intervals[index - 1] : null;

                case IntervalType.To:

                    return curInterval;

                default:

                    throw new ApplicationException();
            }
        }

        /// <summary>
        /// The boundary after a From is the same row's To, so the row itself is returned; the
        /// boundary after a To is the following row's From, or null on the last row.
        /// </summary>
        private T_FeePeriodInterval GetNextInterval(T_FeePeriodInterval curInterval, IntervalType intervalType)
        {
            switch (intervalType)
            {
                case IntervalType.From:

                    return curInterval;

                case IntervalType.To:

                    int index = Intervals.IndexOf(curInterval);

                    return index < Intervals.Count - 1 ? Intervals[index + 1] : null;

                default:

                    throw new ApplicationException();
            }
        }

        private int GetIntervalValue(T_FeePeriodInterval prevInterval, IntervalType intervalType)
        {
            switch (intervalType)
            {
                case IntervalType.From:

                    return prevInterval.SizeFrom;

                case IntervalType.To:

                    return prevInterval.SizeTo;

                default:

                    throw new ApplicationException();

            }
        }

        /// <summary>
        /// Preset rows received through the IntervalList parameter; non-null only between
        /// OnInitializeParams and the next RefreshView.
        /// </summary>
        private List<T_FeePeriodInterval> _intervalList;

        #endregion


        /// <summary>
        /// Lower-bound inclusion for a new row: the opposite of the last row's upper inclusion, or
        /// true for the first row.
        /// </summary>
        private bool GetNextFromLimit()
        {
            if (Intervals.Count == 0)
            {
                return true;
            }
            return !Intervals.Last().IsToInclude;
        }

        /// <summary>
        /// Lower bound for a new row: the last row's SizeTo, or 0 when there are no rows.
        /// </summary>
        private int GetNextFromSize()
        {
            if (Intervals.Count == 0)
            {
                return 0;
            }
            return Intervals.Last().SizeTo;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {   
            // Without a filter the changes must go through SaveChanged, and a Cancel answer keeps
            // the form open. With a filter nothing is saved, and the controller's validation must
            // succeed instead. Either way the form then closes with DialogResult.Yes, which the
            // caller sees in ResultParams.
            if (!FilterPeriodId.HasValue)
            {
                if (SaveChanged(false) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (Controller.IsValidating().Result != ValidateType.Success)
            {
                return;
            }

            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The outer ends of the list are fixed: the first row's SizeFrom and the last row's SizeTo
        /// cannot be edited in the grid.
        /// </summary>
        private void dgvItems_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex == Intervals.Count - 1 && e.ColumnIndex == colFeePeriodIntervalSizeTo.Index)
            {
                e.Cancel = true;
            }

            if (e.RowIndex == 0 && e.ColumnIndex == colFeePeriodIntervalSizeFrom.Index)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// int.MaxValue in the SizeTo column marks the open upper end and is displayed as oo; the
        /// stored value stays unchanged.
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colFeePeriodIntervalSizeTo.Index && e.Value is int && (int)e.Value == int.MaxValue)
            {
                e.Value = "oo";
            }
        }

        #endregion
    }
}
