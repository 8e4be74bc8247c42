/*
 * Implements the binding-form hooks of the inspection card: validation of child rows and of the
 * header, reactions to property changes, save, add, edit, copy and delete permissions, and the
 * Save, OK and Cancel buttons. OnLoad creates one tree-code list controller for each coded list
 * after base.OnLoad has run, and the delete checks, move buttons and code recalculation use these
 * controllers. Property changes cascade: choosing a building object fills the stage address,
 * choosing a violation or requirement type copies its template text and grid, and an order status
 * change recomputes the executed flag and label. Deleting from a coded list asks before removing
 * sub-items and renumbers the codes afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
	public partial class FRMSROMemberFormInspectionAdvancedCard : ParentBindingForm
	{
        #region Event Inspection Period table

        /// <summary>
        /// Перед вызовом формы выбора объекта выполнения работ.
        /// </summary>
        private void colInspectionStageInspectionObject_BeforeLookUpFilter(object sender,
            DictionaryEventArgs e)
        {
            // Restricts the building-object picker to the selected member form by adding its id to
            // the picker's parameters. The int cast needs lluSROMemberFormId to have a value,
            // which AddingNewAllow requires before any stage can be added.
            if (e.FormParametrList == null)
            {
                throw new NullReferenceException();
            }
            var sroMemberFormId = (int)lluSROMemberFormId.SelectedValue;
            e.FormParametrList.Add(new Parameter
            {
                Name = "SROMemberFormId",
                Value = sroMemberFormId
            });
        }

        #endregion

        #region Form Events

        /// <summary>
        /// OnLoad.
        /// </summary>
        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e); // Не удалять, т.к. запускается вся цепочка событий определённая в дочерних формах.

            // Each controller works on one named list of the shared ListContentAdapter. They are
            // created after the base load, and the move, delete and recalculation code here and in
            // the button handlers depends on them.
            _requirementCodeController = new TreeCodeListController<T_InspectionRequirement>(Controller.ListContentAdapter, "T_InspectionRequirement");
            _standardCodeController = new TreeCodeListController<T_InspectionStandard>(Controller.ListContentAdapter, "T_InspectionStandard");
            _violationCodeController = new TreeCodeListController<T_SROMFIAViolationRule>(Controller.ListContentAdapter, "T_SROMFIAViolationRule");
            _prescriptionCodeController = new TreeCodeListController<T_SROMemberFormOrder>(Controller.ListContentAdapter, "T_SROMemberFormOrder");
        }

        /// <summary>
        /// Проверка на формы на уровне формы и загружаемых данных. 
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            // Validates one child row at a time, chosen by its data source. Each failed rule sets
            // a field-level error on the row and adds an error result, so a single row can report
            // several errors at once.
            switch (e.DataSourceName)
            {
				case "T_SROMemberFormInspectionStage":
					var stage = e.StateEntity as T_SROMemberFormInspectionStage;
                    if (stage == null)
                    {
                        throw new NullReferenceException();
                    }
                    // Only the date parts are compared. A stage that starts later in the day than
                    // it ends, but on the same day, is accepted.
                    if (stage.DateFrom.Date > stage.DateTo.Date)
                    {
						stage.SetError("DateFrom", "Дата начала не может быть больше даты окончания.");
						e.AddErrorResult();
					}
                    // Both null and 0 count as no building object selected.
                    if (stage.InspectionObjectId == null || stage.InspectionObjectId == 0)
					{
						stage.SetError(
							"InspectionObjectId",
							"Не указан объект выполнения работ.");
						e.AddErrorResult();
					}
                    break;
				case "T_Inspector":
                    {
                        // Информация о члене комисии
                        var inspectorInfo = e.StateEntity as T_Inspector;
                        if (inspectorInfo == null)
                        {
                            throw new NullReferenceException();
                        }
                        // A null or empty user name is an error. So is a PositionId of 0, which
                        // counts as no position chosen.
                        if (string.IsNullOrEmpty(inspectorInfo.UserName))
                        {
							inspectorInfo.SetError("UserName", "Укажите Ф.И.О. члена проверяющей комиссии");
							e.AddErrorResult();
						}
                        if (inspectorInfo.PositionId == 0)
                        {
							inspectorInfo.SetError("PositionId", "Укажите должность члена проверяющей комиссии");
							e.AddErrorResult();
						}
                        break;
                    }
				case "T_InspectionRequirement":
					var requirement = e.StateEntity as T_InspectionRequirement;
					// Requirements and standards need a non-empty NameText. No other field is
					// checked for them here.
					if (string.IsNullOrEmpty(requirement.NameText))
					{
						requirement.SetError("NameText", "Укажите наименование");
						e.AddErrorResult();
					}
					break;
				case "T_InspectionStandard":
					var standard = e.StateEntity as T_InspectionStandard;
					if (string.IsNullOrEmpty(standard.NameText))
					{
						standard.SetError("NameText", "Укажите наименование");
						e.AddErrorResult();
					}
					break;
				case "T_SROMFIAViolationRule":
					var rule = e.StateEntity as T_SROMFIAViolationRule;
					// A TypeViolationId of 0 counts as no violation type chosen.
					if (rule.TypeViolationId == 0)
					{
						rule.SetError("TypeViolationId", "Укажите вид нарушения");
						e.AddErrorResult();
					}
					break;
				case "T_InspectionOrderExecutionHistory":
					var orderExecutionHistory = e.StateEntity as T_InspectionOrderExecutionHistory;
					// History rows need a non-empty Name. All rows added by the document buttons
					// set one.
					if (string.IsNullOrEmpty(orderExecutionHistory.Name))
					{
						orderExecutionHistory.SetError("Name", "Поле \"Наименование\" не может быть пустым");
						e.AddErrorResult();
					}
					break;
			}
        }

        /// <summary>
        /// Событие проиходит каждый раз при обновлении свойств EditEntityObject.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
			// ChangedValue is the entity that changed. The first switch reacts to header
			// properties by name; the second reacts to child rows by data source and then by
			// property name.
			var inspection =
				e.ChangedValue as T_SROMemberFormInspection;

			switch (e.Name)
			{
				case "SROMemberFormId":
					// First act points are created only when both SRO and member form are set and
					// the violation grid is still empty. Setting the member form again on a card
					// that already has violation rows creates nothing.
					if (inspection.SROId != 0 &&
						inspection.SROMemberFormId != 0 &&
						dgvViolation.RowsCount == 0)
					{
						CreateFirstActPoints();
					}
					break;
				case "RegionName":
				case "CityName":
				case "SROId":
					// Region, city and SRO changes share this path. The staff reload flag is
					// raised only when no staff data is loaded yet; then the member-form picker
					// filters are rebuilt from the current values.
					var hasMemberWorkers =
						DataAccess.IsInspectionMemberWorkerLoaded(inspection.Id);
					if (!hasMemberWorkers)
					{
						inspection.IsInspectionMemberWorkerReloadRequired = true;
					}
					RefreshSROMemberFilters();
					// A region change also limits the city picker to the new region.
					if (e.Name == "RegionName")
					{
						var parameterList = new FormParameterList
						{
							new Parameter
							{
								Name = "RegionName",
								Value = FilterRegionName
							},
						};
						lluCity.RefreshFilters(parameterList);
					}
					break;
			}

			switch (e.DataSourceName)
			{
				case "T_SROMemberFormInspectionStage":
					switch (e.Name)
					{
						case "InspectionObjectId":
							// Keeps the stage's address in step with its building object. The
							// address is cleared when the object is removed and left unchanged
							// when the object cannot be found.
							var stage = GetCurrentItem
								<T_SROMemberFormInspectionStage>(
									"T_SROMemberFormInspectionStage");
							var value = e.ChangedValue as T_SROMemberFormInspectionStage;
							if (value == null)
							{
								return;
							}
							if (value.InspectionObjectId == null)
							{
								stage.InspectionObjectAddress = "";
								// Repaint redraws the stage grid so the new address shows in
								// place.
								dgvInspectionStage.Repaint();
								return;
							}
							var buildingObject =
								DataAccess.GetTypeBuildingObjectById(value.InspectionObjectId.Value);
							if (buildingObject == null)
							{
								return;
							}
							if (stage == null)
							{
								return;
							}
							stage.InspectionObjectAddress = buildingObject.Address;
							dgvInspectionStage.Repaint();
							break;
					}
					break;
				case "T_SROMFIAViolationRule":
					switch (e.Name)
					{
						case "Text":
							// Копируем атрибуты в описание нарушения
							var violationRule = e.ChangedValue as T_SROMFIAViolationRule;
                            // Description always follows Text for violation rows.
                            violationRule.Description = violationRule.Text;
							break;
						case "LawActId":
							// Отключаем id нормативного акта
							var stateEntity = e.ChangedValue as T_SROMFIAViolationRule;
							if (stateEntity == null)
							{
								throw new NullReferenceException();
							}
							// A new law act clears the chosen act item, so no item from the
							// previous act stays on the row.
							stateEntity.LawActItemId = null;
							break;
						case "TypeViolationId":
							// Копируем атрибуты в описание нарушения
							var viol = e.ChangedValue as T_SROMFIAViolationRule;
							if (viol == null)
							{
								throw new NullReferenceException();
							}
							// A cleared violation type keeps the existing text and grid.
							if (viol.TypeViolationId == null)
							{
								break;
							}
							// Choosing a violation type overwrites the row's text, rich text, grid
							// and the text before and after the grid with that type's template,
							// replacing any earlier edits.
							var gridReport = DataAccess.GetTypeViolationById((int)viol.TypeViolationId);
							viol.IsGrid = gridReport.IsGrid;
							viol.Text = gridReport.Text;
							viol.Rtf = gridReport.Rtf;
							viol.Beforegridrtf = gridReport.Beforegridrtf;
							viol.Beforegridtext = gridReport.Beforegridtext;
							viol.Grid = gridReport.Grid;
							viol.Aftergridrtf = gridReport.Aftergridrtf;
							viol.Aftergridtext = gridReport.Aftergridtext;
							break;
					}
					break;
				case "T_SROMemberFormOrder":
					{
						switch (e.Name)
						{
							case "Text":
								var report = e.ChangedValue as T_SROMemberFormOrder;
                                // Order rows also keep Description equal to Text.
                                report.Description = report.Text;
								break;
							case "TypeRequirementId":
								// Копируем атрибуты в описание нарушения
								var rep = e.ChangedValue as T_SROMemberFormOrder;
								if (rep == null)
								{
									throw new NullReferenceException();
								}
								if (rep.TypeRequirementId == null)
								{
									break;
								}
								// Choosing a requirement type fills the order row with that
								// requirement's template text and grid in the same way; a null
								// type leaves the row unchanged.
								var gridRe = DataAccess.GetTypeRequirmentById((int)rep.TypeRequirementId);
								rep.IsGrid = gridRe.IsGrid;
								rep.Text = gridRe.Text;
								rep.Rtf = gridRe.Rtf;
								rep.Beforegridrtf = gridRe.Beforegridrtf;
								rep.Beforegridtext = gridRe.Beforegridtext;
								rep.Grid = gridRe.Grid;
								rep.Aftergridrtf = gridRe.Aftergridrtf;
								rep.Aftergridtext = gridRe.Aftergridtext;
								break;
							case "OrderStatusId":
								// A status change recomputes the inspection's executed flag and
								// label, then repaints so CellFormatting recolours the order rows.
								SetPrescriptionExecutedLabel();
								dgvOrder.Repaint();
								break;
						}
					}
					break;
            }
		}

		/// <summary>
		/// Установка метки, говорящей о том, выполнены ли требования
		/// </summary>
		private void SetPrescriptionExecutedLabel()
		{
			// b ends true only when there is at least one order and every order is Executed. For
			// example, Executed and Executed gives true, Executed and NotExecuted gives false, and
			// no orders gives false.
			var b = true;
			var inspection = GetEditEntity<T_SROMemberFormInspection>("ParentEntity");
			var orders = inspection.T_SROMemberFormOrder.ToList();

            if (orders.Count == 0)
            {
                b = false;
            }
            else
			{
				foreach (var t_InspectionOrder in orders)
				{
					if (t_InspectionOrder.OrderStatusId != (int)OrderStatus.Executed)
					{
						b = false;
						break;
					}
				}
			}

			// The executed date changes only when the flag flips. Recomputing without a flip keeps
			// the date on which the orders first became executed.
			if (inspection.IsPrescriptionExecuted != b)
			{
				inspection.IsPrescriptionExecuted = b;
				if (inspection.IsPrescriptionExecuted)
				{
					inspection.PrescriptionExecutedDate = DateTime.Now;
				}
				else
				{
					inspection.PrescriptionExecutedDate = null;
				}
			}

			if (inspection.IsPrescriptionExecuted)
			{
				// The label shows the executed date, which the branch above sets whenever it turns
				// the flag on.
				lblPrescriptionExecuted.Text = $@"Исполнено {inspection.PrescriptionExecutedDate.Value.ToShortDateString()}";
				lblPrescriptionExecuted.ForeColor = Color.Green;
			}
			else
			{
				lblPrescriptionExecuted.Text = @"Не исполнено";
				lblPrescriptionExecuted.ForeColor = Color.Red;
			}
		}
		
		/// <summary>
		/// Обновление фильтров формы выбора СРО
		/// </summary>
		private void RefreshSROMemberFilters()
		{
			// Only filters with a value are sent. An unset SRO or an empty region or city widens
			// the member-form picker instead of filtering by an empty value.
			var parameterList = new FormParameterList();
			if (FilterSROId.HasValue)
			{
				parameterList.Add(new Parameter
				{
					Name = "SROId",
					Value = FilterSROId
				});
			}
			if (!string.IsNullOrEmpty(FilterRegionName))
			{
				parameterList.Add(new Parameter
				{
					Name = "RegionName",
					Value = FilterRegionName
				});
			}
			if (!string.IsNullOrEmpty(FilterCityName))
			{
				parameterList.Add(new Parameter
				{
					Name = "CityName",
					Value = FilterCityName
				});
			}

			lluSROMemberFormId.RefreshFilters(parameterList);
		}

		/// <summary>
		/// Сохранение данных.
		/// </summary>
		public override bool Save()
		{
			try
			{
				var sroMemberFormInspection = GetParentEntity<T_SROMemberFormInspection>();
        		// The whole parent inspection goes to the server, and the form is rebuilt from the
        		// entity it returns. Any exception becomes a false result with no message shown
        		// here.
        		ReloadParentEntity(DataAccess.SaveSROMemberFormInspectionSoursable(sroMemberFormInspection));
        	}
        	catch (Exception)
        	{
        		return false;
        	}
        	return true;
        }

        /// <summary>
        /// Проверка всей сущности на корректность.
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            // Errors from earlier checks are cleared first, and only the ParentEntity case is
            // checked, with the header rules first and then the commission.
            ClearAllErrors();
            var result = new ValidateResult();
            var parentEntity = GetParentEntity<T_SROMemberFormInspection>();
            switch (editEntityName)
            {
                case "ParentEntity":
                    //Шапка
                    result.AddResult(IsHeaderValidating());
				// Состав проверяющей комиссии
				if (parentEntity.T_Inspector != null)
				{
					// Признак наличия руководителя
					int isLeader = 0;
					var isNoMemberFullname = false;
					var isNoMemberPosition = false;
					// Commission members are scanned once. A missing name or position is reported
					// once each, however many members lack it.
					foreach (var comissionMember in parentEntity.T_Inspector)
					{
						// Если член комиссии является руководителем,
						if (comissionMember.IsLeader)
						{
							// то пометка наличия руководителя
							isLeader++;
						}
						if (string.IsNullOrEmpty(comissionMember.UserName))
						{
							isNoMemberFullname = true;

						}
						if (comissionMember.PositionId == 0)
						{
							isNoMemberPosition = true;
						}
					}

                    if (isNoMemberFullname)
                    {
                        result.AddErrorResult($@"Для одного из членов проверяющей комиссии не заполнено поле ""Ф.И.О.""");
                    }
                    if (isNoMemberPosition)
                    {
                        result.AddErrorResult($@"Для одного из членов проверяющей комиссии не заполнено поле ""Должность""");
                    }

					// Комиссия создана, но нет члена комиссии - руководителя,
					if (isLeader == 0)
					{
						// то выводим ошибку
						result.AddErrorResult(@"Не указан руководитель проверяющей комиссии");
					}
					// выбрано более одного члена комиссии - руководителя
					else if (isLeader > 1)
					{
						// то выводим ошибку:
						result.AddErrorResult(@"Выбрано больше одного руководителя проверяющей комиссии");
					}
				}
				// Exactly one leader is required. Two members flagged as leader give the too-many
				// error, and none gives the missing-leader error, even for an empty but non-null
				// commission.
				break;
            }
            return result;
        }

        /// <summary>
        /// Закрывать ли всплывающиеся гриды на форме.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Указывает на необходимость формирования
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            // Requirements, standards and free-form reports return false. Every other source,
            // listed or not, returns true.
            switch (dataSourceName)
            {
                case "T_SROMemberFormInspectionStage":
                    return true;
                case "T_Inspector":
                    return true;
                case "T_InspectionRequirement":
                    return false;
                case "T_InspectionStandard":
                    return false;
                case "T_SROMFIAViolationRule":
                    return true;
                case "T_InspectionFreeFormReports":
                    return false;
				case "T_InspectionOrderExecutionHistory":
					return true;
				default:
                    return true;
            }
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_SROMemberFormInspectionStage":
                    // Only stages can be refused: a new stage needs a selected member form,
                    // because its object picker filters by it. All other sources always allow
                    // adding.
                    if (lluSROMemberFormId.SelectedValue == null)
                    {
                        ProvideMessageHelper().Error("Перед добавлением периодов проверки необходимо выбрать компанию.");
                        return false;
                    }
					return true;
				case "T_Inspector":
                    return true;
                case "T_InspectionRequirement":
                    return true;
                case "T_InspectionStandard":
                    return true;
                case "T_SROMFIAViolationRule":
                    return true;
                case "T_InspectionFreeFormReports":
                    return true;
				case "T_InspectionOrderExecutionHistory":
					return true;
				default:
                    return true;
            }
        }

        /// <summary>
        /// Редактируемость
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }
        public override bool CopyAllow(string dataSourceName)
        {
            // Copying is refused for every data source.
            return false;
        }

        /// <summary>
        /// Проверяет, можно ли удалить выбранные в коде записи.
        /// </summary>
        /// <typeparam name="T">Тип сущности в коде.</typeparam>
        /// <param name="codeListController">Контроллер списка кодов.</param>
        /// <param name="dataSourceName">Название источника данных сущностей</param>
        /// <returns></returns>
        private bool AllowDeleteFromCodeTree<T>(BaseTreeCodeListController codeListController, string dataSourceName) where T : StateEntity
        {
            // Refuses deletion when there is no controller or the list is empty.
            if (codeListController == null) return false;
            if (GetCurrentList<T>(dataSourceName).Count <= 0) return false;

            var stateEntityList = GetCurrentItems<T>(dataSourceName);
            // If any selected row has sub-items, the user must answer Yes. Only then are the
            // selected rows passed to SelectDeletedItems and true returned.
            if (codeListController.HasSubItems(stateEntityList.OfType<StateEntity>().ToList()))
            {
                var result = ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Выделенные записи содержат подпункты, которые также будут удалены. Продолжить?");
                if (result != DialogResult.Yes) return false;
            }
            codeListController.SelectDeletedItems(stateEntityList.OfType<StateEntity>().ToList());
            return true;
        }

        /// <summary>
        /// Событие удаления. 
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных для которго осуществляется удаление.</param>
        /// <returns></returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            // The four coded lists go through the tree check with their own controller. Any other
            // source can always be deleted.
            switch (dataSourceName)
            {
                case "T_InspectionRequirement":
                    return AllowDeleteFromCodeTree<T_InspectionRequirement>(_requirementCodeController, "T_InspectionRequirement");
                case "T_InspectionStandard":
                    return AllowDeleteFromCodeTree<T_InspectionStandard>(_standardCodeController, "T_InspectionStandard");
                case "T_SROMFIAViolationRule":
                    return AllowDeleteFromCodeTree<T_SROMFIAViolationRule>(_violationCodeController, "T_SROMFIAViolationRule");
                case "T_SROMemberFormOrder":
                    return AllowDeleteFromCodeTree<T_SROMemberFormOrder>(_prescriptionCodeController, "T_SROMemberFormOrder");
            }
            return true;
        }

        /// <summary>
        /// После добавления записи.
        /// </summary>
        /// <param name="dataSourcename"></param>
        /// <param name="index"></param>
        /// <param name="addedItem"></param>
        public override void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
            base.OnAddComplete(dataSourcename, index, addedItem);
			// Only order additions recompute the executed flag, because it depends on the full set
			// of orders. The other listed sources do nothing further.
			switch (dataSourcename)
            {
                case "T_InspectionRequirement":
                case "T_InspectionStandard":
                case "T_SROMFIAViolationRule":
                    break;
				case "T_SROMemberFormOrder":
					SetPrescriptionExecutedLabel();
					break;
				default:
					return;
            }
        }

        /// <summary>
        /// После удаления.
        /// </summary>
        /// <param name="dataSourceName"></param>
        public override void OnDeleteComplete(string dataSourceName)
		{
			base.OnDeleteComplete(dataSourceName); // После удаления перекодификация.
			// After the base delete, the codes of the remaining rows are recalculated. Orders also
			// refresh the executed label: deleting the last non-executed order flips it to
			// executed, and deleting every order flips it back to not executed.
			switch (dataSourceName)
			{
				case "T_InspectionRequirement":
					_requirementCodeController.CodeRecalculate();
					break;
				case "T_InspectionStandard":
					_standardCodeController.CodeRecalculate();
					break;
				case "T_SROMFIAViolationRule":
					_violationCodeController.CodeRecalculate();
					break;
				case "T_SROMemberFormOrder":
					_prescriptionCodeController.CodeRecalculate();
					SetPrescriptionExecutedLabel();
					break;
			}
		}

		/// <summary>
		/// Инициализация параметров.
		/// </summary>
		public override void OnInitializeParams(FormParameterList parameterList)
		{
			//super
			base.OnInitializeParams(parameterList);

			// The order tab is opened only when ShowOrderTab is present and parses to true.
			if (parameterList.HasValue("ShowOrderTab")
				&& parameterList["ShowOrderTab"].Parse<bool>())
			{
				vktcInspection.SelectTab("vktpPrescription");
			}
		}

		/// <summary>
		/// Переход к редактированию по данным из
		/// датасорсов для элементов кодификации.
		/// </summary>
		/// <param name="datasourceName">
		/// Название таблицы в базе данных.
		/// </param>
		public override bool EditById(string datasourceName)
        {
            // Requirements and standards always allow editing by id. Other sources defer to the
            // base form.
            switch (datasourceName)
            {
                case "T_InspectionRequirement":
                case "T_InspectionStandard":
                    return true;
            }
            return base.EditById(datasourceName);
        }

		/// <summary>
		/// Проверка шапки проверки
		/// </summary>
		/// <returns></returns>
		private ValidateResult IsHeaderValidating()
        {
            ValidateResult result = new ValidateResult();
            var inspection = GetParentEntity<T_SROMemberFormInspection>();

            // A value of 0 means not chosen, both for the member form and for the inspection type.
            if (inspection.SROMemberFormId == 0)
            {
                result.AddErrorResult(@"Выберите компанию  для проверки.");
            }

            if (inspection.TypeId == 0)
            {
                result.AddErrorResult(@"Выберите тип проверки.");
            }
            return result;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The answer from SaveChanged is ignored, and the form stays open either way.
            SaveChanged(false);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The form closes with Yes only when SaveChanged returns Yes; otherwise it stays open
            // with its edits.
            if (SaveChanged(false) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
		}

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes with Cancel without calling SaveChanged.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Возвращает параметры для формы редактирования.
        /// </summary>
        /// <returns></returns>
        public override FormParameterList GetEditParametrList()
        {
            // Child edit forms receive the inspection id, the requirement and standard tree
            // controllers, and the SRO filter. SROId may be null when no SRO is chosen.
            FormParameterList parameterList = base.GetEditParametrList();
            parameterList.Add(new Parameter()
            {
                Name = "InspectionId",
                Value = GetParentEntity<T_SROMemberFormInspection>().Id
            });
            parameterList.Add(new Parameter()
            {
                Name = "RequirementTreeController",
                Value = _requirementCodeController
            });
            parameterList.Add(new Parameter("StandardTreeController", _standardCodeController));

            // Передаем в форму добавления требования СРО, в котором 
            // будем искать требования. Чтобы не искать по всем СРО.
            parameterList.Add(new Parameter()
            {
                Name = "SROId",
                Value = FilterSROId
            });

            return parameterList;
        }

        /// <summary>
        /// Создание точек первого акта, если ещё не создано.
        /// </summary>
        /// <returns></returns>
        private void CreateFirstActPoints()
		{
			var inspection =
				GetParentEntity<T_SROMemberFormInspection>();
			if (inspection == null)
			{
				throw new NullReferenceException();
			}
			// The server creates the act points and returns the inspection, which replaces the
			// parent entity the form is bound to.
			inspection = DataAccess.CreateInspectionActPoints(inspection);
			ReloadParentEntity(inspection);
		}

        private void btAddGridReportBlock_Click(object sender, EventArgs e)
        {
            // Adds a grid violation row directly, without calling GetNewGrid and without a
            // description, unlike btAddTableViolation_Click.
            var violation = CreateNew("T_SROMFIAViolationRule") as T_SROMFIAViolationRule;
            violation.IsGrid = true;
			Controller.ListContentAdapter.Add("T_SROMFIAViolationRule", violation);
		}

        private void tbAddPrescriptionTable_Click(object sender, EventArgs e)
        {
			// Adds a grid order row the same way, with no grid setup step and no description.
			var order = CreateNew("T_SROMemberFormOrder") as T_SROMemberFormOrder;
            order.IsGrid = true;
			Controller.ListContentAdapter.Add("T_SROMemberFormOrder", order);
		}

		private void btViolationUp_Click(object sender, EventArgs e)
		{
			// Each move button asks its controller to move the selected row in one direction. When
			// the move fails and ErrorLog is non-empty, the log is shown as a warning; a failure
			// with no log stays silent.
			if (!_violationCodeController.Move(ECodeMoveDirection.Up) &&
				!string.IsNullOrEmpty(_violationCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_violationCodeController.ErrorLog);
			}
		}

		private void btViolationDown_Click(object sender, EventArgs e)
		{
			if (!_violationCodeController.Move(ECodeMoveDirection.Down) &&
				!string.IsNullOrEmpty(_violationCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_violationCodeController.ErrorLog);
			}
		}

		private void btViolationRight_Click(object sender, EventArgs e)
		{
			if (!_violationCodeController.Move(ECodeMoveDirection.Right) &&
				!string.IsNullOrEmpty(_violationCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_violationCodeController.ErrorLog);
			}
		}

		private void btViolationLeft_Click(object sender, EventArgs e)
		{
			if (!_violationCodeController.Move(ECodeMoveDirection.Left) &&
				!string.IsNullOrEmpty(_violationCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_violationCodeController.ErrorLog);
			}

		}

		private void tbOrderUp_Click(object sender, EventArgs e)
		{
			// Order rows move through _prescriptionCodeController, the controller also used for
			// their delete check and code recalculation.
			if (!_prescriptionCodeController.Move(ECodeMoveDirection.Up) &&
				!string.IsNullOrEmpty(_prescriptionCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_prescriptionCodeController.ErrorLog);
			}
		}

		private void tbOrderDown_Click(object sender, EventArgs e)
		{
			if (!_prescriptionCodeController.Move(ECodeMoveDirection.Down) &&
				!string.IsNullOrEmpty(_prescriptionCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_prescriptionCodeController.ErrorLog);
			}
		}

		private void tbOrderRight_Click(object sender, EventArgs e)
		{
			if (!_prescriptionCodeController.Move(ECodeMoveDirection.Right) &&
				!string.IsNullOrEmpty(_prescriptionCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_prescriptionCodeController.ErrorLog);
			}
		}

		private void tbOrderLeft_Click(object sender, EventArgs e)
		{
			if (!_prescriptionCodeController.Move(ECodeMoveDirection.Left) &&
				!string.IsNullOrEmpty(_prescriptionCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_prescriptionCodeController.ErrorLog);
			}
		}

		private void btnRequirementUp_Click(object sender, EventArgs e)
		{
			// Requirement Up uses the same controller as btnRequirementDown_Click, so both
			// directions report failures through the same ErrorLog.
			if (!_requirementCodeController.Move(ECodeMoveDirection.Up) &&
				!string.IsNullOrEmpty(_requirementCodeController.ErrorLog))
			{
				ProvideMessageHelper().Warning(_requirementCodeController.ErrorLog);
			}
		}

		#endregion
	}
}
