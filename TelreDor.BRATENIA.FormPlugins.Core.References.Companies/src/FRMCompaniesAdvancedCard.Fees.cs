/*
 * Exposes the fee-related state that the controller reads, and handles the tab, grid and button
 * events of the fee and user tabs. CurrentFeeType and CurrentMemberFeeType come from the selected
 * tab index. OnCurrentFeeTypeChanged and OnCurrentFeeMemberTypeChanged then show or hide grid
 * columns and panels to match. The interval button replaces a period's intervals with the dialog's
 * list, queues removed saved intervals and their stored values for deletion, and rebuilds the
 * interval columns. Other handlers move users between the two user grids or hand tab changes to
 * the controller.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.LightLookupColumn;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Controllers;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Forms;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.Helpers;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies
{
    public partial class FRMCompaniesAdvancedCard : ParentBindingForm, ICompaniesAdvancedCard
    {
        #region Свойства

        #region ICompaniesAdvancedCard

        /// <summary>
        /// Only the insurance fee has an insurance type, so other fee types give null. On the
        /// insurance tab the combo's selected value is unboxed to int.
        /// </summary>
        public int? CurrentInsuranceTypeId
        {
            get
            {
                return CurrentFeeType == FeeType.InsuranceFee ?
                        (int)vcbInsuranceTypeId.SelectedValue :
                                     (int?)null;
            }
        }

        /// <summary>
        /// The getter casts the tree's selected value to int. The setter selects the node with that
        /// Id, which is how other methods change the current company.
        /// </summary>
        public int SelectedCompanyId
        {
            get { return (int)stvCompanies.SelectedValue; }
            set { stvCompanies.SelectedValue = value; }
        }

        public int? GeneralValueId
        {
            // Read from the combo's nullable selection, so it can be null.
            get { return (int?)vcbGeneralValueId.NullableSelectedValue; }
        }

        public FeeType CurrentFeeType
        {
            get
            {
                // Maps the tab index to a fee type: no selection (-1) and 0 give the entry fee, 1
                // compensation, 2 member, and 3 insurance. Any other index throws.
                switch (tcFee.SelectedIndex)
                {
                    case -1:
                    case 0:
                        return FeeType.EnterFee;
                    case 1:
                        return FeeType.CompensationFee;
                    case 2:
                        return FeeType.MemberFee;
                    case 3:
                        return FeeType.InsuranceFee;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public bool IsUserLoaded { get; set; }

        public bool IsFeeLoaded { get; set; }

        public int FeePeriodOperationYear
        {
            // Convert.ToInt32 rounds the spinner's decimal to the nearest integer, with ties going
            // to even.
            get { return Convert.ToInt32(nudFeePeriodOperationYear.Value); }
        }

        public MemberFeeType CurrentMemberFeeType
        {
            get
            {
                // -1 and 0 give the amount member fee and 1 the service category one. Any other
                // index falls out of the switch and throws.
                switch (tcMemberFee.SelectedIndex)
                {
                    case -1:
                    case 0:
                        return MemberFeeType.MemberFeeAmount;
                    case 1:
                        return MemberFeeType.MemberFeeServiceCategory;
                }

                throw new NotImplementedException();
            }
        }

        #endregion

        #endregion

        #region Методы

        /// <summary>
        /// The entry fee collapses the lower split panel and shows only the amount column. The
        /// other three types expand the panel: member fee shows its one-time and
        /// service-calculation flags, and insurance shows the class program panel.
        /// </summary>
        public void OnCurrentFeeTypeChanged()
        {
            switch (CurrentFeeType)
            {
                case FeeType.EnterFee:
                    splitContainer1.Panel2Collapsed = true;

                    colChildFeePeriodAmount.Visible = true;
                    colChildFeeIsOneTime.Visible = false;
                    colChildFeeIsApplicatedServiceCalc.Visible = false;
                    pnlInsuranceClassProgram.Visible = false;

                    break;
                case FeeType.CompensationFee:
                    splitContainer1.Panel2Collapsed = false;

                    colChildFeePeriodAmount.Visible = false;
                    colChildFeeIsOneTime.Visible = false;
                    colChildFeeIsApplicatedServiceCalc.Visible = false;
                    pnlInsuranceClassProgram.Visible = false;

                    break;
                case FeeType.MemberFee:
                    splitContainer1.Panel2Collapsed = false;

                    colChildFeePeriodAmount.Visible = false;
                    colChildFeeIsOneTime.Visible = true;
                    colChildFeeIsApplicatedServiceCalc.Visible = true;
                    pnlInsuranceClassProgram.Visible = false;

                    break;
                case FeeType.InsuranceFee:
                    splitContainer1.Panel2Collapsed = false;

                    colChildFeePeriodAmount.Visible = false;
                    colChildFeeIsOneTime.Visible = false;
                    colChildFeeIsApplicatedServiceCalc.Visible = false;
                    pnlInsuranceClassProgram.Visible = true;

                    break;
                default:
                    throw new NotImplementedException();
            }
            // Set after the switch, so for every fee type the general-value panel is visible only
            // with the compensation fee.
            pnlGeneralValue.Visible = CurrentFeeType == FeeType.CompensationFee;
        }

        /// <summary>
        /// Amount mode shows only the count-inclusive column. Service-category mode hides it and
        /// shows the category, general and advanced columns instead.
        /// </summary>
        public void OnCurrentFeeMemberTypeChanged()
        {
            switch (CurrentMemberFeeType)
            {
                case MemberFeeType.MemberFeeAmount:
                    colChildFeePeriodSizeCountInclusive.Visible = true;
                    colChildFeePeriodSizeServiceCategoryId.Visible = false;
                    colChildFeePeriodSizeIsGeneral.Visible = false;
                    colChildFeePeriodSizeIsAdvanced.Visible = false;

                    break;
                case MemberFeeType.MemberFeeServiceCategory:
                    colChildFeePeriodSizeCountInclusive.Visible = false;
                    colChildFeePeriodSizeServiceCategoryId.Visible = true;
                    colChildFeePeriodSizeIsGeneral.Visible = true;
                    colChildFeePeriodSizeIsAdvanced.Visible = true;

                    break;
            }
        }

        #endregion

        #region Обработчики событий

        private void btnToLeft_Click(object sender, EventArgs e)
        {
            // Unlinks the selected company users, then re-filters the left grid so they show there
            // again.
            if (CopyListToLeftUserGrid(GetCurrentItems<T_UserCompany>("T_UserCompany")))
                Filter<T_User>("CompanyFromUserList", FilterFromCompanies);
        }

        private void btnToLeftAll_Click(object sender, EventArgs e)
        {
            // Unlinks every user of the company, then re-filters the left grid.
            if (CopyListToLeftUserGrid(GetCurrentList<T_UserCompany>("T_UserCompany")))
                Filter<T_User>("CompanyFromUserList", FilterFromCompanies);
        }

        private void dgvFromUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the button handler; null arguments are fine because it reads neither
            // argument.
            btnToRight_Click(null, null);
        }

        private void dgvToUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnToLeft_Click(null, null);
        }

        private void vkTabControl1_SelectedIndexChanging(object sender, Dotnetrix.Controls.TabPageChangeEventArgs e)
        {
            // Runs while the tab is changing, so the next tab's data is loaded before it is shown.
            RefreshOnCurrentTab(e.NextTab as VKTabPage);
        }

        private void tcMemberFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            Controller.RefreshCurrentMemberFeeTab();
        }

        private void tcFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            Controller.RefreshCurrentFeeTab();
        }

        /// <summary>
        /// Does nothing without a current period. Otherwise it opens the interval editor with the
        /// period Id and the controller's current intervals, and acts only on a Yes result.
        /// </summary>
        private void btnPeriodInterval_Click(object sender, EventArgs e)
        {
            T_FeePeriod period = GetCurrentItem<T_FeePeriod>("T_FeePeriod");
            if (period == null)
                return;

            var res = ProvidePresenter().ShowDialog<FRMFeePeriodIntervalList>(
                                                new FormParameterList
                                                {
                                                    new Parameter
                                                    {
                                                        Name = "FilterPeriodId",
                                                        Value = period.Id
                                                    },
                                                    new Parameter
                                                    {
                                                        Name = "IntervalList",
                                                        Value = Controller.GetFeePeriodIntervals()
                                                    },
                                                });

            if (res["DialogResult"].Parse<DialogResult>() != DialogResult.Yes)
                return;

            var periodIntervals = (res["IntervalList"]).Parse<List<T_FeePeriodInterval>>();

            // An interval counts as removed if it is saved, not yet queued for deletion, and its
            // Id is missing from the returned list. Unsaved intervals need no queueing and are
            // simply dropped by the Clear below.
            var deletedIntervals = period.T_FeePeriodInterval
                                .Where(p =>
                                            //добавлена в базу
                                            !p.IsNew()
                                            //ещё не попала в список на удаление
                                           && period.DeletedItemList.Where(w => w.EntitySetName == "T_FeePeriodInterval" && Equals(w.Id, p.Id)).Count() == 0
                                           && periodIntervals.Where(q => q.Id == p.Id).Count() == 0).ToList();
            var deletedIntervalsInfo = deletedIntervals.Select(p => new ItemInfo(p, "T_FeePeriodInterval")).ToList();

            if (deletedIntervals.Count > 0)
            {
                period.DeletedItemList.AddRange(deletedIntervalsInfo);

                // For each size row, saved values that are not yet queued and match a removed
                // interval on both bounds and both inclusion flags are queued too. For example, a
                // removed 10 to 20 interval with its lower bound included queues every saved value
                // with those four fields.
                foreach (var size in period.T_FeePeriodSize)
                {
                    var deletedPropertise = size.T_FeePeriodIntervalValue
                                            .Where(p =>
                                                        !p.IsNew()
                                                        && size.DeletedItemList.Where(w => w.EntitySetName == "T_FeePeriodIntervalValue" && Equals(w.Id, p.Id)).Count() == 0
                                                        && deletedIntervals.Where(q => q.IsFromInclude == p.IsFromInclude
                                                                                       && q.IsToInclude == p.IsToInclude
                                                                                       && q.SizeFrom == p.SizeFrom
                                                                                       && q.SizeTo == p.SizeTo).Count() > 0).ToList();
                    if (deletedPropertise.Count > 0)
                        size.DeletedItemList.AddRange(deletedPropertise.Select(p => new ItemInfo(p, "T_FeePeriodIntervalValue")).ToList());
                }
            }
            // The list is replaced in place by the returned intervals. The interval columns are
            // then rebuilt so the grid matches.
            period.T_FeePeriodInterval.Clear();
            period.T_FeePeriodInterval.AddRange(periodIntervals);

            ClearFeePeriodSizeAdditionalColumns();
            dgvChildFeePeriodSize.Columns.AddRange(CreateFeePeriodSizeAdditionalPropertyColumns());
        }

        private void btnPeriodIntervalDefault_Click(object sender, EventArgs e)
        {
            // Opens the same editor with no period filter; its result is not read here.
            ProvidePresenter().ShowDialog<FRMFeePeriodIntervalList>(
                                                new FormParameterList
                                                {
                                                    new Parameter
                                                    {
                                                        Name = "FilterPeriodId",
                                                        Value = null
                                                    },
                                                });
        }

        private void dgvChildFeePeriod_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            if (e.ColumnIndex == dgvChildFeePeriod.Columns["colChildFeePeriodAmount"].Index)
            {
                // For the entry fee, a positive amount collapses the lower panel, while zero or
                // less shows it. For example, 500 collapses it and 0 expands it.
                if (CurrentFeeType == FeeType.EnterFee)
                {
                    var x = dgvChildFeePeriod.Rows[e.RowIndex].DataBoundItem as T_FeePeriod;
                    if (x != null)
                    {
                        if (x.Amount > 0)
                        {
                            splitContainer1.Panel2Collapsed = true;
                        }
                        else
                        {
                            splitContainer1.Panel2Collapsed = false;
                        }
                    }
                }
            }
        }

        private void dgvChildFeePeriod_SelectionChanged(object sender, EventArgs e)
        {
            // Applies the same amount rule when the selection moves, using the first selected row.
            if (dgvChildFeePeriod.SelectedRows.Count > 0)
            {
                if (CurrentFeeType == FeeType.EnterFee)
                {
                    var x = dgvChildFeePeriod.SelectedRows[0].DataBoundItem as T_FeePeriod;
                    if (x != null)
                    {
                        if (x.Amount > 0)
                        {
                            splitContainer1.Panel2Collapsed = true;
                        }
                        else
                        {
                            splitContainer1.Panel2Collapsed = false;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
