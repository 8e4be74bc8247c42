using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Attributes;
using Parameter = TelreDor.Common.Core.Parameters.Parameter;
using FormParameterList = TelreDor.Common.Core.Parameters.FormParameterList;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Controllers;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using DAL = TelreDor.WCFServer.DAL;
using DBEnums = TelreDor.WCFServer.DAL.Enums;

using LV = TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
	/// <summary>
	/// Карточка формирования и проведения учебного потока
	/// </summary>
	[FormKey("Карточка формирования и проведения учебного потока")]
	public partial class FRMEducationProgramCreationAdvancedCard : ParentBindingForm
	{
		#region ContentAdapter

		private DataAccess DataAccess
		{
			get
			{
				return GetDataAccess<DataAccess>();
			}
		}

		#endregion

		#region Controller

		/// <summary>
		/// тип адаптера котроллера связанного с формой
		/// </summary>
		protected override Type ContentAdapterType
		{
			get
			{
				return typeof(EducationProgramCreationAdvancedCardController);
			}
		}

		/// <summary>
		/// контроллер связанный с данной формой
		/// </summary>
		private EducationProgramCreationAdvancedCardController Controller
		{
			get
			{
				return ProvideController<EducationProgramCreationAdvancedCardController>();
			}
		}

		#endregion

		#region Fields

		private V_EducationProgramStudent _copyStudent;

		/// <summary>
		/// новая запись факт слушателя при загрузке по кнопке переноса в правую таблицу
		/// </summary>
		private DAL.T_EducationProgramFactEducation _newFact;

		/// <summary>
		/// кол-во записей в правой таблице до редактирования
		/// </summary>
		private int _rightTableRowsCountBefore;

		#endregion

		#region Ctor

		/// <summary>
		/// конструктор
		/// </summary>
		public FRMEducationProgramCreationAdvancedCard()
			: base()
		{
			InitializeComponent();
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Признак простого журнала
		/// </summary>
		/// <param name="dataSourceName">Наименование источника данных, в котором проверяется признак</param>
		/// <returns>Результат проверки</returns>
		public override bool SimpleJournal(string dataSourceName)
		{
			switch (dataSourceName)
			{
				case "EducationProgramStudentList":
					return true;

				case "T_EducationProgramFactEducation":
					return true;
			}

			return false;
		}

		/// <summary>
		/// Создание новой сущности
		/// </summary>
		/// <returns>Новая сущность</returns>
		public override StateEntity CreateNew()
		{
			return new DAL.T_EducationProgram();
		}

		/// <summary>
		/// Создание новой сущности для источника данных
		/// </summary>
		/// <param name="dataSourceName">Имя созданного источника данных</param>
		/// <returns>Новая сущность</returns>
		public override StateEntity CreateNew(string dataSourceName)
		{
			switch (dataSourceName)
			{
				case "T_EducationProgramFactEducation":

					var programId = GetParentEntity<DAL.T_EducationProgram>().Id;

					return new DAL.T_EducationProgramFactEducation
					{
						EducationProgramId = programId,
						EducationProgramStudentEducationStatusId = (int)DBEnums.EEducationProgramStudentEducationStatus.Canceled,
					};

				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// метод копирования слушателя перешедшего из левой таблице в правую из левой таблице
		/// </summary>
		/// <param name="local">запись пришедшая из левой таблице</param>
		/// <param name="fact">полученный результат</param>
		/// <returns>сгенерованная запись факта обучения на основе записи левой таблицы</returns>
		private DAL.T_EducationProgramFactEducation LocalToFactCopy(V_EducationProgramStudent local, DAL.T_EducationProgramFactEducation fact)
		{
			var programId = GetParentEntity<DAL.T_EducationProgram>().Id;

			fact.EducationProgramId = programId;
			fact.EducationProgramStudentEducationStatusId = (int)DBEnums.EEducationProgramStudentEducationStatus.Canceled;
			fact.SROMemberFormId = local.SROMemberFormId;
			fact.SROMemberFormShortName = local.SROMemberFormShortName;
			fact.SROMemberFormINN = local.SROMemberFormINN;
			fact.EducationProgramFormNumberTwoLocalDetailId = local.Id;

			fact.StudentFIO = local.StudentFIO;
			fact.StudentPosition = local.StudentPosition;

			return fact;
		}

		/// <summary>
		/// метод копирования слушателя перешедшего из левой таблицы в правую из другой записи правой таблицы
		/// </summary>
		/// <param name="source">исходная запись</param>
		/// <param name="fact">полученный результат</param>
		/// <returns>сгенерованная запись факта обучения на основе другой записи правой таблицы</returns>
		private DAL.T_EducationProgramFactEducation FactToFactCopy(DAL.T_EducationProgramFactEducation source, DAL.T_EducationProgramFactEducation fact)
		{
			var programId = GetParentEntity<DAL.T_EducationProgram>().Id;

			fact.EducationProgramId = programId;
			fact.EducationProgramStudentEducationStatusId = source.EducationProgramStudentEducationStatusId;
			fact.SROMemberFormId = source.SROMemberFormId;
			fact.SROMemberFormShortName = source.SROMemberFormShortName;
			fact.SROMemberFormINN = source.SROMemberFormINN;
			fact.EducationProgramFormNumberTwoLocalDetailId = source.EducationProgramFormNumberTwoLocalDetailId;

			fact.StudentFIO = source.StudentFIO;
			fact.StudentPosition = source.StudentPosition;

			return fact;
		}

		/// <summary>
		/// Получение сущности по ID
		/// </summary>
		/// <param name="id">id сущности</param>
		/// <returns>Сущность по указанному ID</returns>
		public override StateEntity GetById(int id)
		{
			return DataAccess.GetEducationProgramById(id);
		}

		/// <summary>
		/// Связывание
		/// </summary>
		public override void InitBindings()
		{
			var entity = GetParentEntity<DAL.T_EducationProgram>();

			if (!entity.PrintGroupNumber.HasValue)
			{
				// подгружаю номер договора
				entity.PrintGroupNumber = DataAccess.GetEducationProgramPrintDogovorNumberById(entity.Id);
			}

			var statuses = new List<DictionaryProperty>
			{
				new DictionaryProperty
				{
					Id = DBEnums.EEducationProgramStatus.Planned.GetHashCode(),
					NullableId = DBEnums.EEducationProgramStatus.Planned.GetHashCode(),
					Value = DBEnums.EEducationProgramStatus.Planned.ToDescriptionString()
				},

				new DictionaryProperty
				{
					Id = DBEnums.EEducationProgramStatus.Succeed.GetHashCode(),
					NullableId = DBEnums.EEducationProgramStatus.Succeed.GetHashCode(),
					Value = DBEnums.EEducationProgramStatus.Succeed.ToDescriptionString()
				},

				new DictionaryProperty
				{
					Id = DBEnums.EEducationProgramStatus.Canceled.GetHashCode(),
					NullableId = DBEnums.EEducationProgramStatus.Canceled.GetHashCode(),
					Value = DBEnums.EEducationProgramStatus.Canceled.ToDescriptionString()
				}
			};

			cmbStatus.DataSource = statuses;
			cmbStatus.ValueMember = "NullableId";
			cmbStatus.DisplayMember = "Value";

			AddParentBinding("StatusId", cmbStatus);

			AddParentBinding("PrintGroupNumber", vktbPrintGroupNumber);

			InitDataSource<V_EducationProgramStudent>("EducationProgramStudentList", dgvLeftTable);
			InitDataSource<DAL.T_EducationProgramFactEducation>("T_EducationProgramFactEducation", dgvRightTable, dtRightTable, null);
		}

		/// <summary>
		/// Загрузка данных
		/// </summary>
		public override void LoadData()
		{
			Text += $@" «{GetParentEntity<DAL.T_EducationProgram>().ProgramShortName}»";

			base.LoadData();
		}

		/// <summary>
		/// При изменении полей
		/// </summary>
		/// <param name="e">Аргументы</param>
		public override void OnModifiedChange(StateEventArgs e)
		{
			switch (e.DataSourceName)
			{
				case "EducationProgramStudentList":
					SetLabels();
					break;

				case "T_EducationProgramFactEducation":

					SetLabels();

					switch (e.Name)
					{
						case "EducationProgramStudentEducationStatusCompleted":

							var fact = GetCurrentItem<DAL.T_EducationProgramFactEducation>("T_EducationProgramFactEducation");

							if (fact.EducationProgramStudentEducationStatusCompleted)
							{
								fact.EducationProgramStudentEducationStatusId = (int)DBEnums.EEducationProgramStudentEducationStatus.Succeed;
							}
							else
							{
								fact.EducationProgramStudentEducationStatusId = (int)DBEnums.EEducationProgramStudentEducationStatus.Canceled;
							}

							break;
						default:
							break;
					}

					break;

				default:
					break;
			}
		}

		/// <summary> 
		/// Сохранить изменения 
		/// </summary> 
		/// <returns>Результат выполнения операции</returns> 
		public override bool Save()
		{
			try
			{
				var entity = GetParentEntity<DAL.T_EducationProgram>();

				// Сохраняем учебный поток 
				var updatedEntity = DataAccess.SaveEducationProgramSoursable(entity);

				// Переегружаем сущность 
				ReloadParentEntity(updatedEntity);

				// сбрасываем фильтр 
				lluEducationProgramSROMemberForm.ClearFilter();
				lluEducationProgramSROMemberForm.SelectItem(null);

				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary> 
		/// Признак того что контролл поддерживает сохранение 
		/// </summary> 
		/// <returns>Результат проверки</returns> 
		public override bool IsSaveable
		{
			get
			{
				return true;
			}
		}

		/// <summary> 
		/// Подтвержден ли ввод данных 
		/// </summary> 
		/// <param name="editEntityName">Наименование редактируемого источника данных</param> 
		/// <returns>Результат проверки ввода данных</returns> 
		public override ValidateResult IsValidating(string editEntityName)
		{
			return new ValidateResult();
		}

		/// <summary>
		/// Валидация сущностей
		/// </summary>
		/// <param name="e">Аргументы</param>
		public override void OnEntityValidate(ValidateEventArgs e)
		{
		}

		/// <summary>
		/// Разрешен ли сохранение источника данных
		/// </summary>
		/// <param name="dataSourceName">Наименование источника данных, в котором проверяется признак сохранения</param>
		/// <returns>Результат проверки</returns>
		public override bool Saveable(string dataSourceName)
		{
			return true;
		}

		/// <summary>
		/// Разрешено ли добавление слушателя
		/// </summary>
		/// <param name="dataSourceName">Наименование источника данных, в котором проверяется признак добавления</param>
		/// <returns>Результат проверки</returns>
		public override bool AddingNewAllow(string dataSourceName)
		{
			// если перемещаем, значит не открываем диалог выбора
			if (_copyStudent != null)
			{
				return true;
			}
			else
			{
				// загружаю диалог выбора записи факта обучения
				var returnParameters = ProvidePresenter().ShowDialog<FRMFactEducationAddDialog>(new FormParameterList
				{
					new Parameter
					{
						Name = "EducationProgramId",
						Value = GetParentEntity<DAL.T_EducationProgram>().Id
					}
				});

				// признак того что диалог был подтвержден
				if (returnParameters["DialogResult"].HasValue)
				{
					DialogResult result = returnParameters["DialogResult"].Parse<DialogResult>();

					if (result == DialogResult.Yes && returnParameters["T_EducationProgramFactEducation"].HasValue)
					{
						_newFact = returnParameters["T_EducationProgramFactEducation"].Parse<DAL.T_EducationProgramFactEducation>();

						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Разрешено ли редактирование слушателя
		/// </summary>
		/// <param name="dataSourceName">Наименование источника данных, в котором проверяется признак редактирования</param>
		/// <returns>Результат проверки</returns>
		public override bool EditAllow(string dataSourceName)
		{
			return true;
		}

		/// <summary>
		/// Проверка копирования
		/// </summary>
		/// <param name="dataSourceName">имя источника данных для проверки</param>
		/// <returns>результат проверки</returns>
		public override bool CopyAllow(string dataSourceName)
		{
			return false;
		}

		/// <summary>
		/// Разрешено ли удаление слушателя
		/// </summary>
		/// <param name="dataSourceName">Наименование источника данных, в котором проверяется признак удаления</param>
		/// <returns>Результат проверки</returns>
		public override bool DeletedAllow(string dataSourceName)
		{
			return true;
		}

		/// <summary>
		/// Метод вызываемы после добавления новой строки
		/// </summary>
		/// <param name="dataSourcename">Имя источника данных</param>
		/// <param name="addedItem">Новая запись</param>
		/// <param name="index">Индекс добавленной записи</param>
		public override void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
		{
			base.OnAddComplete(dataSourcename, index, addedItem);

			switch (dataSourcename)
			{
				case "T_EducationProgramFactEducation":

					DAL.T_EducationProgramFactEducation localAddedItem = addedItem as DAL.T_EducationProgramFactEducation;

					// если перемещается кнопкой переноса
					if (_copyStudent != null)
					{
						LocalToFactCopy(_copyStudent, localAddedItem);
						_copyStudent = null;
					}
					// если подгружается через диалог
					else if (_newFact != null)
					{
						FactToFactCopy(_newFact, localAddedItem);
						_newFact = null;
					}

					break;

				default:
					break;
			}
		}

		#region EventHandlers

		private void btnOK_Click(object sender, EventArgs e)
		{
			var state = SaveChanged(false);

			if (state == DialogResult.Yes)
			{
				DialogResult = DialogResult.Yes;
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// метод для обработки заголовка
		/// </summary>
		private void SetLabels()
		{
			// получение списков
			var leftTable = GetCurrentList<V_EducationProgramStudent>("EducationProgramStudentList");
			var rightTable = GetCurrentList<DAL.T_EducationProgramFactEducation>("T_EducationProgramFactEducation");

			// кол-во записей в таблицах
			int leftCount = leftTable.Count();
			int rightCount = rightTable.Count();

			lblLeftTableRowCount.Text = $@"Кол-во записей в таблице: {leftCount}";
			lblRightTableRowCount.Text = $@"Кол-во записей в таблице: {rightCount}";

			// если произошло изменение записей правой таблицы
			if (_rightTableRowsCountBefore != rightCount)
			{
				// фиксация нового кол-ва
				_rightTableRowsCountBefore = rightCount;

				// сброс фильтра
				lluEducationProgramSROMemberForm.ClearFilter();
				lluEducationProgramSROMemberForm.SelectItem(null);
			}
		}

		/// <summary>
		/// обработчик нажатия на кнопку перемещения выбранных сотрудников в правую таблицу
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void btnToProgram_ButtonClick(object sender, EventArgs e)
		{
			// получение выделенных записей
			var selectedStudents = GetCurrentItems<V_EducationProgramStudent>("EducationProgramStudentList");

			if (selectedStudents == null || selectedStudents.Count == 0)
			{
				ProvideMessageHelper().Warning("Необходимо выделить строку или несколько строк целиком для копирования");
			}
			else
			{
				var overEntity = GetParentEntity<DAL.T_EducationProgram>();

				// правая таблица
				var rightTable = GetCurrentList<DAL.T_EducationProgramFactEducation>("T_EducationProgramFactEducation");

				DAL.T_EducationProgramFactEducation rightFact;

				foreach (var student in selectedStudents)
				{
					// поиск уже добавленных в правую таблицу записей
					rightFact = rightTable.Where(p => p.EducationProgramFormNumberTwoLocalDetailId == student.Id).FirstOrDefault();

					// если не найдены в правой таблице, то добавляем
					if (rightFact == null)
					{
						// метод обработки создания новой записи добавляемой в учебный поток на основе записи левой таблицы
						_copyStudent = student;

						// добавляю новую запись
						dtRightTable.AddButtonPerformClick();
					}
				}
			}

			_copyStudent = null;
		}

		/// <summary>
		/// форматирование строк
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DataGridViewCellFormattingEventArgs"/> instance containing the event data.</param>
		private void dgvRightTable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex == -1 || e.ColumnIndex == -1)
			{
				return;
			}

			DAL.T_EducationProgramFactEducation row = dgvRightTable.Rows[e.RowIndex].DataBoundItem as DAL.T_EducationProgramFactEducation;

			if (row.EducationProgramFormNumberTwoLocalDetailId == null)
			{
				e.CellStyle.BackColor = ClientSettings.EducationProgramFactEducationAddedColor;
			}
			else
			{
				e.CellStyle.BackColor = dgvRightTable.DefaultCellBackgroundColor;
			}
		}

		/// <summary>
		/// генерация фильтра для выбора организаций
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DictionaryEventArgs"/> instance containing the event data.</param>
		private void lluEducationProgramSROMemberForm_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
		{
			e.FormParametrList.AddRange(new FormParameterList
			{
				new Parameter
				{
					Name = "EducationProgramId",
					Value = GetParentEntity<DAL.T_EducationProgram>().Id
				}
			});
		}

		/// <summary>
		/// форма для печати Приложения №3 для ВУЗа
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void btnEducationOrganizationNotification_Click(object sender, EventArgs e)
		{
			var entity = GetParentEntity<DAL.T_EducationProgram>();

			if (entity.StatusId == (int)DBEnums.EEducationProgramStatus.Canceled)
			{
				ProvideMessageHelper().Warning("Невозможно сформировать приложение №3 для ВУЗА для отмененного потока");
				return;
			}

			var overEntity = new V_EducationProgramEducationOrganizationNotification()
			{
				EducationProgramId = entity.Id,
				DateBegin = entity.DateBegin,
				DateEnd = entity.DateEnd
			};

			// загружаю диалог редактирования записи
			var returnParameters = ProvidePresenter().ShowDialog<FRMEducationProgramEducationOrganizationNotificationDialog>(
				new FormParameterList
				{
					new Parameter
					{
						Name = "EditEntity",
						Value = overEntity
					}
				});

			if (returnParameters["DialogResult"].HasValue)
			{
				DialogResult result = returnParameters["DialogResult"].Parse<DialogResult>();

				if (result == DialogResult.Yes && returnParameters["EducationProgramEducationOrganizationNotification"].HasValue)
				{
					// сохраняю контрол
					var state = SaveChanged(false);

					if (state == DialogResult.Yes)
					{
						overEntity = returnParameters["EducationProgramEducationOrganizationNotification"].Parse<V_EducationProgramEducationOrganizationNotification>();

						Controller.PrintEducationProgramEducationOrganizationNotification(overEntity);
					}
				}
			}
		}

		/// <summary>
		/// форма для печати Уведомления для организаций
		/// учитываю выделенные(выбранные) организации из выпадающего списка
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void btnEducationProgramSROMemberFormNotification_Click(object sender, EventArgs e)
		{
			// список выбранных
			var selected = new List<LV.LV_EducationProgramSROMember>();

			// если ничего не выбрано, то выборка для всех
			if (lluEducationProgramSROMemberForm.SelectedItems == null || lluEducationProgramSROMemberForm.SelectedItems.Count == 0)
			{
				lluEducationProgramSROMemberForm.RefreshDataSource();
				selected = lluEducationProgramSROMemberForm.GetDataSource<LV.LV_EducationProgramSROMember>();
			}
			// иначе копирую выбранное
			else
			{
				foreach (LV.LV_EducationProgramSROMember item in lluEducationProgramSROMemberForm.SelectedItems)
				{
					selected.Add(item);
				}
			}
				
			if (selected != null && selected.Count > 0)
			{
				var programId = GetParentEntity<DAL.T_EducationProgram>().Id;

				var sroMemberIdList = selected.Select(s => s.Id).ToList();

				var printHistory = DataAccess.GetEducationProgramSROMemberFormNotificationPrintNumbers(programId, sroMemberIdList);

				if (printHistory != null && printHistory.Count > 0)
				{
					// загружаю диалог печати
					var returnParameters = ProvidePresenter().ShowDialog<FRMEducationProgramSROMemberFormNotificationDialog>(
						new FormParameterList
						{
							new Parameter
							{
								Name = "DocumentDate",
								Value = printHistory.First().PrintDocumentDate
							}
						});

					// признак того что диалог был подтвержден
					if (returnParameters["DialogResult"].HasValue)
					{
						var result = returnParameters["DialogResult"].Parse<DialogResult>();

						if (result == DialogResult.Yes && returnParameters["DocumentDate"].HasValue)
						{
							var documentDate = returnParameters["DocumentDate"].Parse<DateTime>();
							var nowDate = DateTime.Now;

							foreach (var item in printHistory)
							{
								if (item.PrintDocumentDate != documentDate)
								{
									item.PrintDocumentDate = documentDate;
								}

								item.Date = nowDate;
							}

							var state = DataAccess.SaveEducationProgramSROMemberFormNotificationHistory(printHistory);

							if (state)
							{
								Controller.PrintEducationProgramSROMemberFormNotification(printHistory);
							}
						}
					}
				}
			}
		}

		#endregion

		private void vkcbAllEducationStatuses_CheckedChanged(object sender, EventArgs e)
		{
			var control = (CheckBox)sender;

			var list = GetCurrentList<DAL.T_EducationProgramFactEducation>("T_EducationProgramFactEducation");

			foreach (var item in list)
			{
				item.EducationProgramStudentEducationStatusCompleted = control.Checked;
				item.EducationProgramStudentEducationStatusId = control.Checked
					? 2
					: 1;
			}
		}

		#endregion
	}
}
