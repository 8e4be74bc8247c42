/*
 * Handles the inspection card's buttons, grid selection changes and detail-editor edits. The move
 * buttons pass a direction to a tree-code list controller and show its ErrorLog as a warning when
 * the move fails. The selection handlers switch a split container between a rich-text editor and a
 * grid editor for the selected violation or order row. While they relink, they raise a flag so the
 * editors' change handlers don't copy text back into the row. The document buttons save the card
 * through SaveChanged, collect parameters from a dialog, have the Controller produce the document
 * and append a row to the execution history list. The choose and fill buttons append reference
 * requirements or standards to the parent inspection and save it at once.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;


using TelreDor.UI.Core.Controls.Wizards;
using System.Drawing.Imaging;
using TelreDor.UI.Core.Controls;
using TelreDor.WCFServer.DataContracts;

using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog;

#endregion Using


namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    public partial class FRMSROMemberFormInspectionAdvancedCard : ParentBindingForm
    {
        #region Event handlers

        /// <summary>
        /// Moves the selected requirement one step down in its code tree. The &amp;&amp;
        /// short-circuits, so ErrorLog is read only after Move returns false, and a warning appears
        /// only when that log is non-empty. A failed move with an empty log stays silent.
        /// </summary>
        private void btnRequirementDown_Click(object sender, EventArgs e)
        {
            if (!_requirementCodeController.Move(ECodeMoveDirection.Down) && !string.IsNullOrEmpty(_requirementCodeController.ErrorLog))
            {
                ProvideMessageHelper().Warning(_requirementCodeController.ErrorLog);
            }
        }

        /// <summary>
        /// Moves the selected standard up through the standards controller created in OnLoad, with
        /// the same warn-on-failure rule as the requirement buttons.
        /// </summary>
        private void btnStandardUp_Click(object sender, EventArgs e)
        {
            if (!_standardCodeController.Move(ECodeMoveDirection.Up) && !string.IsNullOrEmpty(_standardCodeController.ErrorLog))
            {
                ProvideMessageHelper().Warning(_standardCodeController.ErrorLog);
            }
        }

        /// <summary>
        /// Moves the selected standard down. It shares the standards controller and its ErrorLog
        /// with the Up button.
        /// </summary>
        private void btnStandardDown_Click(object sender, EventArgs e)
        {
            if (!_standardCodeController.Move(ECodeMoveDirection.Down) && !string.IsNullOrEmpty(_standardCodeController.ErrorLog))
            {
                ProvideMessageHelper().Warning(_standardCodeController.ErrorLog);
            }
        }

        /// <summary>
        /// Триггер при смене выбранного требования.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvChildViolationRule_GridViewSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The flag is raised before either editor is relinked. While the editor is loading
                // the new row's content, rbViolationDetail_SelectedValueChanged then skips its
                // write-back, so loading is not taken for a user edit of that row.
                _isViolationRedrawDetailProgress = true;

                // The current violation row, read by data source name, decides which editor is
                // shown. With no current row, both editors keep their previous link and both
                // panels keep their state.
                var parent = GetCurrentItem<T_SROMFIAViolationRule>("T_SROMFIAViolationRule");

                if (parent != null)
                {
                    // IsGrid picks the editor. Text rows go to the rich-text editor in Panel1, and
                    // grid rows go to the grid block in Panel2. Each branch expands one panel and
                    // collapses the other, so exactly one editor is visible.
                    if (!parent.IsGrid)
                    {
                        rbViolationDetail.SetNewLink(parent);
                        csViolationRepBlock.Panel1Collapsed = false;
                        csViolationRepBlock.Panel2Collapsed = true;
                    }
                    else
                    {
                        rgbViolation.SetNewLink(parent);
                        csViolationRepBlock.Panel2Collapsed = false;
                        csViolationRepBlock.Panel1Collapsed = true;
                    }
                }
            }
            finally
            {
                // The flag is reset in finally, so an exception thrown by SetNewLink cannot leave
                // the write-back handler disabled for the rest of the session.
                _isViolationRedrawDetailProgress = false;
            }
        }

        /// <summary>
        /// Триггер при смене выбранного документа заказа.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOrder_GridViewSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The order rows work like the violation rows but use their own flag, editors and
                // scOrderRepBlock, so a redraw in one block never suppresses write-back in the
                // other.
                _isOrderRedrawDetailProgress = true;

                var parent = GetCurrentItem<T_SROMemberFormOrder>("T_SROMemberFormOrder");

                if (parent != null)
                {
                    // Plain order rows show in the rich-text editor and grid order rows in the
                    // grid block; the other panel is collapsed.
                    if (!parent.IsGrid)
                    {
                        rbOrderDetail.SetNewLink(parent);
                        scOrderRepBlock.Panel1Collapsed = false;
                        scOrderRepBlock.Panel2Collapsed = true;
                    }
                    else
                    {
                        rgbOrder.SetNewLink(parent);
                        scOrderRepBlock.Panel2Collapsed = false;
                        scOrderRepBlock.Panel1Collapsed = true;
                    }
                }
            }
            finally
            {
                _isOrderRedrawDetailProgress = false;
            }
        }

        /// <summary>
        /// Триггер на сохранения данных блока требования.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbViolationDetail_SelectedValueChanged(object sender, EventArgs e)
        {
            // Write-back happens only outside a selection redraw. Otherwise relinking the editor
            // to a row would be recorded as an edit of that same row.
            if (!_isViolationRedrawDetailProgress)
            {
                var parent = GetCurrentItem<T_SROMFIAViolationRule>("T_SROMFIAViolationRule");

                if (parent != null)
                {
                    // Text and Rtf are copied together, so the row keeps matching plain and
                    // formatted versions of the same content.
                    parent.Text = rbViolationDetail.Text;
                    parent.Rtf = rbViolationDetail.Rtf;
                }
            }
        }

        /// <summary>
        /// Триггер на сохранения данных блока документа заказа.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbOrderDetail_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same guard as for violations, using the order flag set by
            // dgvOrder_GridViewSelectedIndexChanged.
            if (!_isOrderRedrawDetailProgress)
            {
                var parent = GetCurrentItem<T_SROMemberFormOrder>("T_SROMemberFormOrder");

                if (parent != null)
                {
                    // The plain text and the rich text of the editor are both stored on the
                    // current order row.
                    parent.Text = rbOrderDetail.Text;
                    parent.Rtf = rbOrderDetail.Rtf;
                }
            }
        }

        /// <summary>
        /// Триггер создания записи "Таблица", подтверждающей заказ.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAddTableOrder_Click(object sender, EventArgs e)
        {
            // The new entity is marked as a grid row and given a fixed description before the grid
            // editor receives it.
            var entity = CreateNew("T_SROMemberFormOrder") as T_SROMemberFormOrder;
            entity.IsGrid = true;
            entity.Description = "Таблица";
            // The row is added to the list only when GetNewGrid returns true. On false, the
            // created entity is dropped and the list is unchanged.
            if (GetNewGrid(rgbOrder, entity))
            {
                Controller.ListContentAdapter.Add("T_SROMemberFormOrder", entity);
            }
        }

        /// <summary>
        /// Триггер создания записи "Таблица", подтверждающей требование.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAddTableViolation_Click(object sender, EventArgs e)
        {
            // Builds a grid violation row the same way as the order table button above.
            var entity = CreateNew("T_SROMFIAViolationRule") as T_SROMFIAViolationRule;
            entity.IsGrid = true;
            entity.Description = "Таблица";
            // The row joins the violation list only if the grid setup returns true.
            if (GetNewGrid(rgbViolation, entity))
            {
                Controller.ListContentAdapter.Add("T_SROMFIAViolationRule", entity);
            }
        }

        #endregion Event handlers

        #region Methods

        /// <summary>
        /// Passes the grid block, the new entity and this form's presenter to
        /// ControllerHelper.SetNewGrid and returns its result unchanged. Both table buttons use it
        /// to decide whether to add their row.
        /// </summary>
        private bool GetNewGrid(ReportGridBlock rgb, StateEntity item)
        {
            return ControllerHelper.SetNewGrid(rgb, item, this.ProvidePresenter());
        }


        /// <summary>
        /// Produces the conclusion document. Any SaveChanged answer other than Yes aborts before
        /// any checks, so a conclusion is never built from an unsaved card.
        /// </summary>
        private void btnMakeConclusion_Click(object sender, EventArgs e)
        {
            // Сохраняем карточку, если были внесены изменения
            if (SaveChanged(false) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Проверяем, что формирование заключения возможно
            var entity = this.GetParentEntity<T_SROMemberFormInspection>();
            var documentPack = GetCurrentList<T_InspectionOrderExecutionHistory>("T_InspectionOrderExecutionHistory");
            // The conclusion needs at least one history row of type DocumentFormOrganization. For
            // example, a history holding only a Warning and an earlier Conclusion fails this check
            // and shows the error.
            if (documentPack.Count(p => p.DocTypeId == (int)EInspectionDocType.DocumentFormOrganization) <= 0)
            {
                ProvideMessageHelper().Error("Невозможно сформировать заключение, т.к. отсутствуют документы, полученные от организации.");
                return;
            }

            // СФормируем документ, сохраняем и добавляем в историю проверки
            if (entity == null)
            {
                return;
            }
            // The Controller receives the saved parent inspection. The history row added next is
            // dated with the current time and has no Number.
            Controller.ShowInspectionConclusion(entity);
            Controller.ListContentAdapter.Add("T_InspectionOrderExecutionHistory",
                new T_InspectionOrderExecutionHistory { Name = "Заключение", Date = DateTime.Now, DocTypeId = (int)EInspectionDocType.Conclusion });
        }

        /// <summary>
        /// Produces the suspension warning in a fixed order: save the card, get the parent, ask for
        /// deadline and number, call the Controller, then append a Warning row to the history.
        /// </summary>
        private void btnMakeWarning_Click(object sender, EventArgs e)
        {
            // Сохраняем карточку, если были внесены изменения
            if (SaveChanged(false) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Получаем карточку
            var parent = this.GetParentEntity<T_SROMemberFormInspection>();
            if (parent == null)
            {
                return;
            }

            // Запрашиваем параметры создания документа
            var dialogResults = ProvidePresenter().ShowDialog<FRMWarningDeadlineChooser>(new FormParameterList());
            // The dialog returns its values in a parameter list. Only an explicit Yes continues,
            // so any other result creates no document and no history row.
            if (dialogResults["DialogResult"].Parse<DialogResult>() != DialogResult.Yes)
            {
                return;
            }
            // WarningDeadline becomes the date passed to the Controller, while the history row's
            // Date is still DateTime.Now.
            var DocDate = dialogResults["WarningDeadline"].Parse<DateTime>();
            var DocNumber = dialogResults["WarningNumber"].Parse<string>();
            // An empty number falls back to a fixed prefix. That same string goes to the
            // Controller and is stored as the history row's Number.
            if (string.IsNullOrEmpty(DocNumber))
            {
                DocNumber = "СРО-С-ПД-";
            }

            // Сохраняем документ, формируем его и добавляем в историю
            Controller.ShowInspectionWarning(parent, DocDate, DocNumber);
            Controller.ListContentAdapter.Add("T_InspectionOrderExecutionHistory",
                new T_InspectionOrderExecutionHistory
                {
                    Name = "Предупреждение о приостановлении допуска",
                    Date = DateTime.Now,
                    DocTypeId = (int)EInspectionDocType.Warning,
                    Number = DocNumber
                });

        }

        /// <summary>
        /// Produces the exclusion order through the same save, dialog, Controller and history steps
        /// as the warning.
        /// </summary>
        private void btnMakeExclusionOrder_Click(object sender, EventArgs e)
        {
            // Сохраняем карточку, если были внесены изменения
            if (SaveChanged(false) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Получаем карточку
            var parent = this.GetParentEntity<T_SROMemberFormInspection>();
            if (parent == null)
            {
                return;
            }

            // Запрашиваем параметры создания документа
            var dialogResults = ProvidePresenter().ShowDialog<FRMExclustionOrderParameterChooser>(new FormParameterList());
            if (dialogResults["DialogResult"].Parse<DialogResult>() != DialogResult.Yes)
            {
                return;
            }
            // Unlike the warning, an empty DocNumber has no fallback here and is passed and stored
            // as returned by the dialog.
            var DocDate = dialogResults["ExclusionDate"].Parse<DateTime>();
            var DocNumber = dialogResults["DocNumber"].Parse<string>();

            // Сохраняем документ, формируем его и добавляем в историю
            Controller.ShowInspectionExclustionOrder(parent, DocDate, DocNumber);
            Controller.ListContentAdapter.Add("T_InspectionOrderExecutionHistory",
                new T_InspectionOrderExecutionHistory
                {
                    Name = "Приказ об исключении",
                    Date = DateTime.Now,
                    DocTypeId = (int)EInspectionDocType.ExclusionOrder,
                    Number = DocNumber
                });
        }

        /// <summary>
        /// Produces the notification about stopping the SoD. It needs both the SRO and the member
        /// form filters, and each missing one stops with its own error message.
        /// </summary>
        private void btnMakeSoDStopNotification_Click(object sender, EventArgs e)
        {
            // Сохраняем карточку, если были внесены изменения
            if (SaveChanged(false) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Получаем карточку
            var parent = this.GetParentEntity<T_SROMemberFormInspection>();
            if (parent == null)
            {
                return;
            }

            // Запрашиваем параметры создания документа
            var SROId = FilterSROId;
            if (!SROId.HasValue)
            {
                ProvideMessageHelper().Error("Невозможно создать документ. Не указана СРО.");
                return;
            }
            var memberFormId = FilterSROMemberFormId;
            if (!memberFormId.HasValue)
            {
                ProvideMessageHelper().Error("Невозможно создать документ. Не указана организация.");
                return;
            }
            // The dialog is prefilled with the last SoD entry application that DataAccess finds
            // for this member form and SRO. The inspection id is also passed.
            var formParams = new FormParameterList
            {
                    new Parameter { Name = "SROMemberFormId", Value = memberFormId.Value },
                    new Parameter { Name = "SROId", Value = SROId.Value },
                    new Parameter { Name = "InspectionId", Value = this.GetParentEntity<T_SROMemberFormInspection>().Id },
                    new Parameter { Name = "EditEntity", Value = DataAccess.GetLastSodEntryApplication(memberFormId.Value, SROId.Value) }
            };
            // The dialog is accepted only with Yes, as for the other document dialogs.
            var dialogResults = ProvidePresenter().ShowDialog<FRMSoDStopNotificationParameterChooser>(formParams);
            if (dialogResults["DialogResult"].Parse<DialogResult>() != DialogResult.Yes)
            {
                return;
            }
            // Four values come back: the stop date, the works summary, and the date and number of
            // a warning. All four go to the Controller, but the history row records none of them,
            // not even a Number.
            var SoDStopDate = dialogResults["SoDStopDate"].Parse<DateTime>();
            var WorksSummary = dialogResults["WorksSummary"].Parse<string>();
            var WarningDate = dialogResults["WarningDate"].Parse<DateTime>();
            var WarningNumber = dialogResults["WarningNumber"].Parse<string>();

            // Сохраняем документ, формируем его и добавляем в историю
            Controller.ShowInspectionSoDStopNotification(parent, SoDStopDate, WorksSummary, WarningDate, WarningNumber);
            Controller.ListContentAdapter.Add("T_InspectionOrderExecutionHistory",
                new T_InspectionOrderExecutionHistory
                {
                    Name = "Уведомление о приостановлении СоД",
                    Date = DateTime.Now,
                    DocTypeId = (int)EInspectionDocType.SoDStopNotification
                });

        }

        /// <summary>
        /// Colours every cell of an order row by that row's status cell. The value is cast directly
        /// to OrderStatus. Statuses other than Executed and NotExecuted keep the grid's default
        /// back colour.
        /// </summary>
        private void dgvOrder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var st = (OrderStatus)dgvOrder.Rows[e.RowIndex].Cells[colPsOrderStatusId.Name].Value;
            switch (st)
            {
                case OrderStatus.Executed:
                    {
                        e.CellStyle.BackColor = ClientSettings.InspectionPrescriptionExecutedColor;
                    } break;
                case OrderStatus.NotExecuted:
                    {
                        e.CellStyle.BackColor = ClientSettings.InspectionPrescriptionNotExecutedColor;
                    } break;
            }
        }

        /// <summary>
        /// Colours history rows by document type, with one ClientSettings colour for each of the
        /// five listed types. Any other value leaves the cell style unchanged.
        /// </summary>
        private void dgvOrderExecutionHistory_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var st = (EInspectionDocType)dgvOrderExecutionHistory.Rows[e.RowIndex].Cells[colDocType.Name].Value;
            switch (st)
            {
                case EInspectionDocType.Conclusion:
                    {
                        e.CellStyle.BackColor = ClientSettings.InspectionConclusionConclusionColor;
                    } break;
                case EInspectionDocType.DocumentFormOrganization:
                    {
                        e.CellStyle.BackColor = ClientSettings.InspectionConclusionDocPackColor;
                    } break;
                case EInspectionDocType.Warning:
                    {
                        e.CellStyle.BackColor = ClientSettings.InspectionConclusionWarningColor;
                    } break;
                case EInspectionDocType.ExclusionOrder:
                    {
                        e.CellStyle.BackColor = ClientSettings.InspectionConclusionExclusionOrderColor;
                    } break;
                case EInspectionDocType.SoDStopNotification:
                    {
                        e.CellStyle.BackColor = ClientSettings.InspectionConclusionSoDStopNotificationColor;
                    } break;
            }
        }

        /// <summary>
        /// Opens the requirement reference picker for the current SRO. Picked rows are appended to
        /// the parent inspection, and the card is saved at once.
        /// </summary>
        private void btnRequirementChoose_Click(object sender, EventArgs e)
        {
            var dialogParameters = new FormParameterList();
            dialogParameters["FormKey"].Value = "Справочник \"Соответствие требованиям\"";
            if (!FilterSROId.HasValue)
            {
                ProvideMessageHelper().Warning("Сначала укажите СРО!");
                return;
            }
            dialogParameters["SROId"].Value = FilterSROId.Value;
            dialogParameters["FromInspectionCard"].Value = true;
            // ExistingIds holds only non-null TypeRequirementIds already on the card. For example,
            // rows with ids 5, null and 9 give [5, 9].
            dialogParameters["ExistingIds"].Value = GetCurrentList<T_InspectionRequirement>("T_InspectionRequirement")
                                                                    .Where(p => p.TypeRequirementId.HasValue)
                                                                    .Select(p => p.TypeRequirementId.Value).ToList();
            var _formResult = ProvidePresenter().ShowDialog(dialogParameters);
            // This picker is accepted on OK, whereas the document dialogs above are accepted on
            // Yes.
            if ((DialogResult)_formResult["DialogResult"].Value == System.Windows.Forms.DialogResult.OK)
            {
                var result = _formResult["InspectionRequirements"].Parse<List<T_InspectionRequirement>>();

                // A null or empty result shows a warning suggesting the picked records were
                // already on the card, and nothing is saved.
                if (result == null || result.Count == 0)
                {
                    ProvideMessageHelper().Warning("Записи не были добавлены. Возможно, выбранные записи уже были добавлены ранее.");
                    return;
                }
                var InspEntity = this.GetParentEntity<T_SROMemberFormInspection>();
                // The rows go straight into the parent's child collection, and Save then persists
                // the whole inspection and reloads the form.
                InspEntity.T_InspectionRequirement.AddRange(result);
                Save();

            }
        }


        /// <summary>
        /// Fills requirements from the reference data for the chosen member form and SRO. Only rows
        /// whose type is not already on the card are appended; then the parent is marked modified
        /// and saved.
        /// </summary>
        private void btnRequirementFill_Click(object sender, EventArgs e)
        {
            var memberId = FilterSROMemberFormId;
            if (!memberId.HasValue)
            {
                ProvideMessageHelper().Warning("Сначала укажите компанию!");
                return;
            }
            if (!FilterSROId.HasValue)
            {
                ProvideMessageHelper().Warning("Сначала укажите СРО!");
                return;
            }
            var sroId = FilterSROId.Value;
            // The member form is checked before the SRO, so with both missing only the company
            // warning appears.
            var reqs = DataAccess.GenerateRequirementsFromReference(memberId.Value, sroId);
            var current = GetCurrentList<T_InspectionRequirement>("T_InspectionRequirement")
                                                                    .Where(p => p.TypeRequirementId.HasValue)
                                                                    .Select(p => p.TypeRequirementId.Value).ToList();
            // Drops generated rows whose TypeRequirementId is already present. For example,
            // generated ids [3, 4, 7] with current [4] leave [3, 7]. Each generated row is read
            // through .Value, so it must carry a TypeRequirementId.
            reqs = reqs.Where(p => !current.Contains(p.TypeRequirementId.Value)).ToList();

            // When nothing is left after filtering, the user is asked to check the reference data
            // and the organisation's works, and the card is not changed.
            if (reqs == null || reqs.Count == 0)
            {
                ProvideMessageHelper().Warning("В справочнике не найдено ни одной подходящей записи. Проверьте справочники и состав работ в заявке организации.");
                return;
            }
            var InspEntity = this.GetParentEntity<T_SROMemberFormInspection>();
            if (InspEntity == null)
                throw new NullReferenceException();

            InspEntity.T_InspectionRequirement.AddRange(reqs);
            // SetAsModified marks the parent itself as changed before Save sends it. Only its
            // child collection was touched.
            InspEntity.SetAsModified();
            Save();
        }

        /// <summary>
        /// Переход на проверку кадрового состава
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRequirementCheckStaff_Click(object sender, EventArgs e)
        {
            // Читаем карточу проверки
            var parent = this.GetParentEntity<T_SROMemberFormInspection>();
            // The staff check form is keyed by the inspection Id, so a card with Id 0 must be
            // saved first.
            if (parent.Id == 0)
            {
                ProvideMessageHelper().Information("Необходимо выполнить сохранение карточки проверки");
                return;
            }
            if (parent.SROId == 0 || parent.SROMemberFormId == 0)
            {
                ProvideMessageHelper().Information("Необходимо выбрать СРО и организацию");
                return;
            }

            // isReloadRequired stays true unless staff data is already loaded for this inspection
            // and the card's reload flag is not set. A null flag counts as false. For example,
            // loaded with a null flag gives false, and not loaded gives true whatever the flag.
            var isLoadRequired = DataAccess.IsInspectionMemberWorkerLoaded(parent.Id);
            var isReloadRequired = true;
            if (isLoadRequired && !parent.IsInspectionMemberWorkerReloadRequired.GetValueOrDefault())
            {
                isReloadRequired = false;
            }

            // Показываем форму проверки кадрового состава:
            // передаём влючение, переключающее загружается/пересчитывается форма
            var param = new FormParameterList(
                new Parameter { Name = "Action", Value = ParameterActionEnum.Edit },
                new Parameter { Name = "FormKey", Value = "Проверка кадрового состава" },
                new Parameter("SROMemberInspectionId", parent.Id),
                new Parameter("SROId", parent.SROId),
                new Parameter("SROMemberFormId", parent.SROMemberFormId),
                new Parameter("ShortName", parent.ShortName),
                new Parameter("IsInspectionMemberWorkerReloadRequired", isReloadRequired));
            // The staff check form receives the Edit action and the inspection, SRO, member form
            // and short name, together with the computed reload switch.
            ProvidePresenter().Show(param);

            // Сбрасываем признак
            parent.IsInspectionMemberWorkerReloadRequired = false;
        }

        /// <summary>
        /// Standards version of the requirement picker. It uses the same SRO scope and the same
        /// ExistingIds exclusion, here by TypeStandardId, and is accepted on OK.
        /// </summary>
        private void btnStandardChoose_Click(object sender, EventArgs e)
        {
            var dialogParameters = new FormParameterList();
            dialogParameters["FormKey"].Value = "Справочник \"Соответствие стандартам\"";
            if (!FilterSROId.HasValue)
            {
                ProvideMessageHelper().Warning("Сначала укажите СРО!");
                return;
            }
            dialogParameters["SROId"].Value = FilterSROId.Value;
            dialogParameters["FromInspectionCard"].Value = true;
            dialogParameters["ExistingIds"].Value = GetCurrentList<T_InspectionStandard>("T_InspectionStandard")
                                                                    .Where(p => p.TypeStandardId.HasValue)
                                                                    .Select(p => p.TypeStandardId.Value).ToList();
            var _formResult = ProvidePresenter().ShowDialog(dialogParameters);
            if ((DialogResult)_formResult["DialogResult"].Value == System.Windows.Forms.DialogResult.OK)
            {
                // Picked standards arrive in the InspectionStandards parameter. A null or empty
                // list is reported and nothing is saved.
                var result = _formResult["InspectionStandards"].Parse<List<T_InspectionStandard>>();

                if (result == null || result.Count == 0)
                {
                    ProvideMessageHelper().Warning("Записи не были добавлены. Возможно, выбранные записи уже были добавлены ранее.");
                    return;
                }
                var InspEntity = this.GetParentEntity<T_SROMemberFormInspection>();
                // Standards are appended to the parent's collection and saved right away, the same
                // way as requirements.
                InspEntity.T_InspectionStandard.AddRange(result);
                Save();

            }
        }

        /// <summary>
        /// Standards version of btnRequirementFill. It generates rows from the reference data for
        /// the chosen member form and SRO, then filters by TypeStandardId.
        /// </summary>
        private void btnStandardFill_Click(object sender, EventArgs e)
        {
            var memberId = FilterSROMemberFormId;
            if (!memberId.HasValue)
            {
                ProvideMessageHelper().Warning("Сначала укажите компанию!");
                return;
            }
            if (!FilterSROId.HasValue)
            {
                ProvideMessageHelper().Warning("Сначала укажите СРО!");
                return;
            }
            var sroId = FilterSROId.Value;
            var reqs = DataAccess.GenerateStandardsFromReference(memberId.Value, sroId);
            var current = GetCurrentList<T_InspectionStandard>("T_InspectionStandard")
                                    .Where(p => p.TypeStandardId.HasValue)
                                    .Select(p => p.TypeStandardId.Value).ToList();

            // Each generated standard's TypeStandardId is read through .Value. Rows whose type is
            // already on the card are dropped, for example [2, 6] against [6] leaves [2].
            reqs = reqs.Where(p => !current.Contains(p.TypeStandardId.Value)).ToList();

            if (reqs == null || reqs.Count == 0)
            {
                ProvideMessageHelper().Warning("В справочнике не найдено ни одной подходящей записи. Проверьте справочники и состав работ в заявке организации.");
                return;
            }
            var InspEntity = this.GetParentEntity<T_SROMemberFormInspection>();
            if (InspEntity == null)
                throw new NullReferenceException();

            InspEntity.T_InspectionStandard.AddRange(reqs);
            // The parent is marked modified before Save, as in the requirement fill.
            InspEntity.SetAsModified();
            Save();
        }

        private void btnInspectorChoose_Click(object sender, EventArgs e)
        {
            // The commission type form is opened by the Controller with no arguments from this
            // card.
            Controller.ShowTypeControlComission();
        }

        /// <summary>
        /// Passes the current parent inspection to the Controller to produce the order document.
        /// Nothing is saved or added to the history here.
        /// </summary>
        private void btnInspectorOrder_Click(object sender, EventArgs e)
        {
            Controller.ShowInspectionOrder(this.GetParentEntity<T_SROMemberFormInspection>());
        }

        private void btnInspectorNotification_Click(object sender, EventArgs e)
        {
            // Produces the notification for the current inspection through the Controller. No save
            // and no history row.
            Controller.ShowInspectionNotification(this.GetParentEntity<T_SROMemberFormInspection>());
        }

        /// <summary>
        /// Событие на сгенерировании часной программы согласно присутствующим критериям.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStandardIndividualProgram_Click(object sender, EventArgs e)
        {
           // Produces the individual programme for the current inspection through the Controller,
           // with no save beforehand.
           Controller.ShowInspectionIndividualProgram(this.GetParentEntity<T_SROMemberFormInspection>());
        }

        /// <summary>
        /// Runs before the SRO picker opens. If staff-check data is already loaded for this card,
        /// the user must confirm the change. Answering No cancels the picker so the SRO cannot be
        /// changed, and any other answer lets it open.
        /// </summary>
        private void lluSROId_OnBeforeShow(object sender, CancelEventArgs e)
        {
            var card = GetParentEntity<T_SROMemberFormInspection>();
            var isFilled = DataAccess.IsInspectionMemberWorkerLoaded(card.Id);

            if (isFilled)
            {
                var dr = ProvideMessageHelper().Question("На вкладке «Требования» уже загружены документы в «Проверку кадрового состава». Изменение СРО удалит всю информацию о проверке кадрового состава. Все равно изменить СРО?");
                if (dr == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion Methods
    }
}
