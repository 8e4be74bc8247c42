/*
 * Edits a member-form inspection and prints its documents. The card comes from the base content.
 * The commission dialog appends the inspectors it returns to the parent entity and reloads it.
 * Each Show method builds a named parameter list holding the inspection Id, plus any extra dates
 * or numbers. It hands that list to PrintWordReport, which fetches report data for the chosen
 * document type and fills a Word template while a progress message is shown.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Reports.Word;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers
{
    public class SROMFInspectorController : ParentEditContentAdapter
    {
        /// <summary>
        /// The base content cast with as, so this is null when the content is of another type.
        /// </summary>
        private FRMSROMemberFormInspectionAdvancedCard InspectionAdvancedCard
        {
            get { return _baseContent as FRMSROMemberFormInspectionAdvancedCard; }
        }

        /// <summary>
        /// Drops each order whose activity type no longer exists on the inspection, and each order
        /// whose violation rule is missing or not flagged InOrder.
        /// </summary>
        private void ClearOldInput(T_SROMemberFormInspection parentEntity)
        {
            int i = 0;
            // The index advances only when an order is kept, because Remove shifts later items
            // down. For orders [A, B, C] with B stale: at i=0 A is kept and i becomes 1, B is
            // removed, and C, now at index 1, is checked next with i still 1.
            while (i < parentEntity.T_SROMemberFormOrder.Count)
            {
                var order = parentEntity.T_SROMemberFormOrder[i];
                // An order is matched to an activity by comparing its SROMFInspectionActivityId
                // with the activity's TypeActivityId.
                var frame = parentEntity.T_SROMFInspectionActivity.FirstOrDefault(p => p.TypeActivityId == order.SROMFInspectionActivityId);
                if (frame == null)
                {
                    parentEntity.T_SROMemberFormOrder.Remove(order);
                }
                else
                {
                    // The rule must match the order's violation type and also have InOrder set. A
                    // matching rule without InOrder still removes the order.
                    var rule = frame.T_SROMFIAViolationRule.FirstOrDefault(p => p.TypeViolationId == order.SROMFIAViolationRuleId && p.InOrder);
                    if (rule == null)
                    {
                        parentEntity.T_SROMemberFormOrder.Remove(order);
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the commission dialog filtered by the card's SRO id and adds the chosen inspectors
        /// to the inspection being edited.
        /// </summary>
        public void ShowTypeControlComission()
        {
            FormParameterList parameters = new FormParameterList(
                new Parameter {Name = "SROId", Value = InspectionAdvancedCard.FilterSROId}
                );
            FormParameterList output = ProvidePresenter().ShowDialog<FRMInspectorFromComissionResult>(parameters);
            // The dialog's result is unboxed to DialogResult. Only Yes goes on, so any other
            // answer leaves the entity untouched.
            if ((DialogResult) output["DialogResult"].Value == DialogResult.Yes)
            {
                // A null list ends the method without changing the entity.
                var list = output["ResultInspectorList"].Parse<List<T_Inspector>>();
                if (list != null)
                {
                    var entity = GetParentEntity<T_SROMemberFormInspection>();
                    entity.T_Inspector.AddRange(list);
                    // Reloads the edited entity so the card picks up the inspectors just added.
                    ReloadParentEntity(entity);
                }
            }
        }

        /// <summary>
        /// The progress message is shown before and hidden after the data fetch and template fill,
        /// which run in that order.
        /// </summary>
        private void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
        {
            ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
            // The InfoPathTypes value is passed as its integer, which together with the parameters
            // selects the report data from data access.
            ProvidePresenter().ProvideSingleService<WordReportEngine>().FillTemplate(GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters));
            ProvidePresenter().HideProgress();
        }

        public void ShowInspectionConclusion(T_SROMemberFormInspection inspection)
        {
            FormParameterList parameters = new FormParameterList(
                new Parameter {Name = "SROmemberFormInspectionId", Value = inspection.Id}
                );
            PrintWordReport(InfoPathTypes.InspectionConclusion, parameters);
        }

        /// <summary>
        /// Adds the warning deadline and number to the inspection Id under the names
        /// WarningDeadline and WarningNumber.
        /// </summary>
        public void ShowInspectionWarning(T_SROMemberFormInspection inspection, System.DateTime deadline, string warningNumber)
        {
            FormParameterList parameters = new FormParameterList(
                new Parameter {Name = "SROmemberFormInspectionId", Value = inspection.Id},
                new Parameter { Name = "WarningDeadline", Value = deadline },
                new Parameter { Name = "WarningNumber", Value = warningNumber }
                );
            PrintWordReport(InfoPathTypes.InspectionWarning, parameters);
        }

        /// <summary>
        /// Passes the exclusion date and document number as ExclusionDate and DocNumber alongside
        /// the inspection Id.
        /// </summary>
        public void ShowInspectionExclustionOrder(T_SROMemberFormInspection inspection, System.DateTime exclustionDate, string docNumber)
        {
            FormParameterList parameters = new FormParameterList(
                new Parameter { Name = "SROmemberFormInspectionId", Value = inspection.Id },
                new Parameter { Name = "ExclusionDate", Value = exclustionDate },
                new Parameter { Name = "DocNumber", Value = docNumber }
                );
            PrintWordReport(InfoPathTypes.InspectionExcludeOrder, parameters);
        }

        /// <summary>
        /// Sends five parameters: the inspection Id, the stop date, the works summary, and the
        /// earlier warning's date and number.
        /// </summary>
        public void ShowInspectionSoDStopNotification(T_SROMemberFormInspection inspection, System.DateTime sodStopDate, string worksSummary, System.DateTime warningDate, string warningNumber)
        {
            FormParameterList parameters = new FormParameterList(
                new Parameter {Name = "SROmemberFormInspectionId", Value = inspection.Id},
                new Parameter {Name = "SoDStopDate", Value = sodStopDate},
                new Parameter {Name = "WorksSummary", Value = worksSummary},
                new Parameter {Name = "WarningDate", Value = warningDate},
                new Parameter {Name = "WarningNumber", Value = warningNumber}
                );
            PrintWordReport(InfoPathTypes.InspectionSoDStopNotification, parameters);
        }

        /// <summary>
        /// The order, notification and individual program reports each need only the inspection Id.
        /// </summary>
        public void ShowInspectionOrder(T_SROMemberFormInspection inspection)
        {
            FormParameterList parameters = new FormParameterList(
                new Parameter { Name = "SROmemberFormInspectionId", Value = inspection.Id }
                );
            PrintWordReport(InfoPathTypes.InspectionOrder, parameters);
        }

        public void ShowInspectionNotification(T_SROMemberFormInspection inspection)
        {
            FormParameterList parameters = new FormParameterList(
                new Parameter { Name = "SROmemberFormInspectionId", Value = inspection.Id }
                );
            PrintWordReport(InfoPathTypes.InspectionNotification, parameters);
        }

        public void ShowInspectionIndividualProgram(T_SROMemberFormInspection inspection)
        {
            FormParameterList parameters = new FormParameterList(
                new Parameter { Name = "SROmemberFormInspectionId", Value = inspection.Id }
                );
            PrintWordReport(InfoPathTypes.InspectionIndividualProgram, parameters);
        }
    }
}
