using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal.Controllers;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal
{
	/// <summary>
	/// Форма 'Журнал организаций'
	/// </summary>
	[EditForm("Информация о члене СРО")]
	[FormKeyAttribute("Журнал организаций")]
	public partial class SROMemberFormJournal : AdvancedJournalForm
	{
		public SROMemberFormJournal()
		{
			InitializeComponent();
		}

		#region Свойства

		/// <summary>
		/// Уровень доступа к бизнес-данным
		/// </summary>
		private DataAccess DataAccess
		{
			get { return GetDataAccess<DataAccess>(); }
		}

		protected override Type ContentAdapterType
		{
			get { return typeof (SROMemberFormJournalController); }
		}

		/// <summary>
		/// Контроллер формы
		/// </summary>
		private SROMemberFormJournalController Controller
		{
			get { return ProvideController<SROMemberFormJournalController>(); }
		}

		/// <summary>
		/// Id из выпадающего списка "Поиск по виду работы ФЗ-191" для фильтра 
		/// </summary>
		private int? FilterServiceCategoryPeriodId
		{
			get { return (int?) lluServiceCategoryPeriod.SelectedValue; }
		}

		/// <summary>
		/// срок действия допуска с для фильтра
		/// </summary>
		private DateTime? FilterBeginDate
		{
			get { return ndtpBeginDate.NullableValue; }
		}

		/// <summary>
		/// срок действия допуска по для фильтра
		/// </summary>
		private DateTime? FilterEndDate
		{
			get { return ndtpEndDate.NullableValue; }
		}

		/// <summary>
		/// ИНН для фильтра журнала
		/// </summary>
		private string FilterINN
		{
			get { return tbINN.Text; }
		}

		/// <summary>
		/// Статус решения для фильтра
		/// </summary>
		private int? FilterDecisionTypeId
		{
			get { return ncbDecisionType.NullableSelectedValue; }
		}

		/// <summary>
		/// Краткое наименование для фильтра журнала
		/// </summary>
		private string FilterCompany
		{
			get { return tbShortName.Text; }
		}

		/// <summary>
		/// Список ID связанных СРО для фильтра (Если не выбран ни один ID, то фильтр не работает)
		/// </summary>
		private List<int> FilterSRO
		{
			get
			{
				List<BaseLookUpItem> items = lluSRO.SelectedItems == null
					? new List<BaseLookUpItem>()
					: lluSRO.SelectedItems.OfType<BaseLookUpItem>().ToList();
				return items.Select(p => p.Id).ToList();
			}
		}

		/// <summary>
		/// ID связанного СРО
		/// </summary>
		private int? FilterSROId
		{
			get { return (int?) lluSRO.SelectedValue; }
		}

		/// <summary>
		/// Номер дела для фильтра
		/// </summary>
		private string FilterArchieveFileNumber
		{
			get { return vtbArchieveFileNumber.Text; }
		}

		/// <summary>
		/// Признак расширенного поиска
		/// </summary>
		private bool IsAdditionalFind
		{
			get { return vchkAdditional.Checked; }
		}

		/// <summary>
		/// Руководитель
		/// </summary>
		private string FilterDirectorName
		{
			get { return IsAdditionalFind ? vtbDirectorName.Text : null; }
		}

		/// <summary>
		/// Регион 
		/// </summary>
		private string FilterRegionName
		{
			get
			{
				if(lluRegionName.SelectedText == lluRegionName.NullableValueString)
				{
					return String.Empty;
				}

				return lluRegionName.SelectedText;
			}
		}

		/// <summary>
		/// Отв. руководитель Id
		/// </summary>
		private int? FilterResponsibleDirectorId
		{
			get { return IsAdditionalFind ? (int?) lluResponsibleDirectorId.SelectedValue : null; }
		}

		/// <summary>
		/// Исполнитель Id
		/// </summary>
		private int? FilterResponsibleUserId
		{
			get { return IsAdditionalFind ? (int?) lluResponsibleUserId.SelectedValue : null; }
		}

		/// <summary>
		/// Список ID "Виды работ"
		/// </summary>
		private List<int> FilterServiceCategoryIdList
		{
			get
			{
				List<BaseLookUpItem> items = lluServiceCategories.SelectedItems == null
					? new List<BaseLookUpItem>()
					: lluServiceCategories.SelectedItems.OfType<BaseLookUpItem>().ToList();
				return items.Select(p => p.Id).ToList();
			}
		}

		/// <summary>
		/// Список ID "Услуги"
		/// </summary>
		private List<int> FilterServiceIdList
		{
			get
			{
				List<BaseLookUpItem> items = lluServices.SelectedItems == null
					? new List<BaseLookUpItem>()
					: lluServices.SelectedItems.OfType<BaseLookUpItem>().ToList();
				return items.Select(p => p.Id).ToList();
			}
		}

		/// <summary>
		/// Признак расширенного поиска по размеру взноса
		/// </summary>
		private bool IsGainFind
		{
			get { return vchkGainFind.Checked; }
		}

		/// <summary>
		/// Id взноса
		/// </summary>
		private int? FilterGainTypeId
		{
			get { return IsGainFind ? (int?) vcbGainTypeId.SelectedValue : null; }
		}

		private int? FilterGaintYear
		{
			get { return IsGainFind ? (int?) vnudGaintYear.IntValue : null; }
		}

		private decimal? FilterGainFrom
		{
			get
			{
				decimal val;
				if(!IsGainFind) return null;
				if(!decimal.TryParse(vtbGainFrom.Text, out val))
				{
					vtbGainFrom.Text = "";
					return null;
				}
				return val;
			}
		}

		private decimal? FilterGainTo
		{
			get
			{
				decimal val;
				if(!IsGainFind) return null;
				if(!decimal.TryParse(vtbGainTo.Text, out val))
				{
					vtbGainTo.Text = "";
					return null;
				}
				return val;
			}
		}

		/// <summary>
		/// признак работы согласно решению об управлении ДЗО с  для фильтра
		/// </summary>
		private bool? FilterDZO
		{
			get
			{
				int selectedValue = (int) vcbDZO.SelectedValue;

				switch(selectedValue)
				{
					case 1:
						return true;
					case 2:
						return false;
					default:
						return null;
				}
			}
		}

		private bool FilterIsAllService
		{
			get { return vkcbAllService.Checked; }
		}

		#endregion

		/// <summary>
		/// Выстовляет разрешения знаечениям управляющих элементов формы (кнопоки в тулбаре, разрешение на удаление из БД).
		/// </summary>
		/// <param name="keyValue">значение ключа последней редактируемой формы, посланный туда предыдущей формой для ее идентификации</param>
		public override void ApplyPermissions(string keyValue)
		{
			base.ApplyPermissions(keyValue);

			dataToolbar.DeleteEnabled = ProvidePresenter().ProvideSingleService<UserContextService>().GetBusinessPermission("Право на удаление организаций") == PermissionValue.FullAccess;

			dataToolbar.EndInit();
		}

		/// <summary>
		/// <see cref="EditById"/>
		/// </summary>
		/// <param name="datasourceName"><see cref="EditById"/></param>
		/// <returns><see cref="EditById"/></returns>
		public override bool EditById(string datasourceName)
		{
			return true;
		}

		/// <summary>
		/// Сформирует параметры для перехода формы в режим редактирования.
		/// </summary>
		/// <returns>Параметры для формы редактирования</returns>
		public override FormParameterList GetEditParametrList()
		{
			FormParameterList formParameterList = base.GetEditParametrList() ?? new FormParameterList();

			formParameterList.AddRange(new[]
			                           	{
			                           		new Parameter
			                           			{
			                           				Name = "SROId",
			                           				Value = FilterSROId,
			                           			},
			                           	}
				);

			return formParameterList;
		}

		/// <summary>
		/// Переопределенный метод обработки уведомлений о модификации данных
		/// </summary>
		/// <param name="e">StateEventArgs - аргументы события OnModifiedChange</param>
		public override void OnModifiedChange(StateEventArgs e)
		{
			base.OnModifiedChange(e);

			switch(e.DataSourceName)
			{
				case "":
					switch(e.Name)
					{
					}
					break;
			}
		}

		/// <summary>
		/// Переопределенный метод обновления данных грида
		/// </summary>
		public override void RefreshView()
		{
			if(!Visible) return;

			try
			{
				FormParameterList parameters = new FormParameterList
				                               	{
				                               		new Parameter("SROId", FilterSROId),
				                               		new Parameter("INN", FilterINN),
				                               		new Parameter("Name", FilterCompany),
				                               		new Parameter("BeginDate", FilterBeginDate),
				                               		new Parameter("EndDate", FilterEndDate),
				                               		new Parameter("ArchieveFileNumber", FilterArchieveFileNumber),
				                               		new Parameter("DirectorSurname", FilterDirectorName),
				                               		new Parameter("RegionName", FilterRegionName),
				                               		new Parameter("ResponsibleDirectorId", FilterResponsibleDirectorId),
				                               		new Parameter("ResponsibleUserId", FilterResponsibleUserId),
				                               		new Parameter("CategoryId", FilterServiceCategoryIdList),
				                               		new Parameter("ServiceId", FilterServiceIdList),
				                               		new Parameter("GainTypeId", FilterGainTypeId),
				                               		new Parameter("GainYear", FilterGaintYear),
				                               		new Parameter("GainFrom", FilterGainFrom),
				                               		new Parameter("GainTo", FilterGainTo),
				                               		new Parameter("PeriodId", FilterServiceCategoryPeriodId),
				                               		new Parameter("DZO", FilterDZO),
				                               		new Parameter("IsAllService", FilterIsAllService),
				                               		new Parameter("DecisionTypeId", FilterDecisionTypeId)
				                               	};

				List<V_SROMemberFormView> lstSROMFV = DataAccess.LoadSROMemberFormViewByFilter(parameters);
				if (vchkWithoutLastCertificate.Visible && vchkWithoutLastCertificate.Checked)
				{
					lstSROMFV = lstSROMFV.Where(p => string.IsNullOrEmpty(p.LastCertificateNumber)).ToList();
				}
				ReloadDataSource(lstSROMFV);
			}
			catch (Exception)
			{
				return;
			}
		}

		/// <summary>
		/// Переопределенный метод создания нового объекта на основе контракта самой формы
		/// </summary>
		public override StateEntity CreateNew()
		{
			return new V_SROMemberFormView();
		}

		/// <summary>
		/// Переопределенный метод загрузки данных в выпадающие списки
		/// </summary>
		public override void LoadData()
		{
			ncbDecisionType.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetDecisionTypes(), "Все");
			ncbDecisionType.DisplayMember = "Value";
			ncbDecisionType.ValueMember = "NullableId";

			vcbDZO.DataSource = DataAccess.GetDZODictionary();
			vcbDZO.DisplayMember = "Value";
			vcbDZO.ValueMember = "Id";

			vcbGainTypeId.DisplayMember = "Value";
			vcbGainTypeId.ValueMember = "NullableId";
			vcbGainTypeId.DataSource = DataAccess.GetGainTypes();

			InitDataSource<V_SROMemberFormView>();


			if (ClientSettings.NPCase == 2)
			{
				vchkWithoutLastCertificate.Visible = true;
			}
		}

		/// <summary>
		/// Переопределенный Обработчик события проверки валидности для журнала
		/// </summary>
		/// <param name="e">ValidateEventArgs - аргументы события OnEntityValidate</param>
		public override void OnEntityValidate(ValidateEventArgs e)
		{
		}

		/// <summary>
		/// Переопределенный метод сохранения результатов работы Табличных частей
		/// </summary>
		/// <returns>true или false - результат успешного или неуспешного сохранения</returns>
		public override bool Save()
		{
			try
			{
				DataAccess.SaveSROMemberFormViewLists(TruncateDataSources<V_SROMemberFormView>());
			}
			catch
			{

				return false;
			}
			return true;
		}

		/// <summary>
		/// Переопределенный метод, указывающий для каких листов данные можно сохранять
		/// </summary>
		/// <param name="dataSourceName">имя листа</param>
		/// <returns>возможно ли сохранение для указанного листа</returns>
		public override bool Saveable(string dataSourceName)
		{
			return true;
		}

		/// <summary>
		/// Переопределенный метод, указывающий для каких список формируются упрощенно
		/// </summary>
		/// <param name="dataSourceName">имя листа</param>
		/// <returns>Признак упрощенного формирования</returns>
		public override bool SimpleJournal(string dataSourceName)
		{
			return false;
		}

		/// <summary>
		/// Переопределенный предназначен для установки доступности кнопки на панели инструментов формы "Добавить"
		/// </summary>
		/// <param name="dataSourceName">имя листа</param>
		/// <returns>доступна ли кнопка или нет</returns>
		public override bool AddingNewAllow(string dataSourceName)
		{
			return true;
		}

		/// <summary>
		/// Переопределенный предназначен для установки доступности кнопки на панели инструментов формы "Редактировать"
		/// </summary>
		/// <param name="dataSourceName">имя листа</param>
		/// <returns>доступна ли кнопка или нет</returns>
		public override bool EditAllow(string dataSourceName)
		{
			return true;
		}

		/// <summary>
		/// Переопределенный предназначен для установки доступности кнопки на панели инструментов формы "Копировать"
		/// </summary>
		/// <param name="dataSourceName">имя листа</param>
		/// <returns>доступна ли кнопка или нет</returns>
		public override bool CopyAllow(string dataSourceName)
		{
			return true;
		}

		/// <summary>
		/// Переопределенный предназначен для установки доступности кнопки на панели инструментов формы "Удалить"
		/// </summary>
		/// <param name="dataSourceName">имя листа</param>
		/// <returns>доступна ли кнопка или нет</returns>
		public override bool DeletedAllow(string dataSourceName)
		{
			return ProvidePresenter().ProvideSingleService<UserContextService>().GetBusinessPermission("Право на удаление организаций") == PermissionValue.FullAccess;
		}

		private void vchkAdditional_CheckedChanged(object sender, EventArgs e)
		{
			pnlAdditionalFind.Visible = vchkAdditional.Checked;
		}

		private void vchkGainFind_CheckedChanged(object sender, EventArgs e)
		{
			gbGain.Enabled = IsGainFind;
		}

		private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Проверь, чтобы не было нажатия на заголовок таблицы.
			if(e.RowIndex == -1 || e.ColumnIndex == -1)
				return;

			V_SROMemberFormView svmv = dgvItems.Rows[e.RowIndex].DataBoundItem as V_SROMemberFormView;

			if(svmv != null)
				if(svmv.SROCount == 3)
				{
					e.CellStyle.BackColor = Color.LightSeaGreen;
				}
				else
				{
					if(svmv.SROCount == 2)
					{
						e.CellStyle.BackColor = Color.LightBlue;
					}
					else
					{
						e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
					}
				}
		}

		#region Обработчики событий справочников

		private void lluServiceCategories_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
		{
			if(e.FormParametrList != null)
			{
				e.FormParametrList.AddRange(new[]
				                            	{
				                            		new Parameter
				                            			{
				                            				Name = "CompanyId",
				                            				Value = FilterSROId
				                            			},
				                            		new Parameter
				                            			{
				                            				Name = "PeriodId",
				                            				Value =
				                            					FilterServiceCategoryPeriodId ??
				                            					DataAccess.GetLatestPeriodId()
				                            			}
				                            	});
			}
		}

		private void lluServices_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
		{
			if(e.FormParametrList != null)
			{
				e.FormParametrList.AddRange(new[]
				                            	{
				                            		new Parameter
				                            			{
				                            				Name = "ServiceCategoryIdsListField",
				                            				Value = FilterServiceCategoryIdList
				                            			}
				                            	});
			}
		}

		private void lluSRO_SelectedValueChanged(object sender, EventArgs e)
		{
			lluServiceCategories.ClearFilter();
			lluServiceCategories.SelectItem(null);
		}

		private void lluServiceCategoryPeriod_SelectedValueChanged(object sender, EventArgs e)
		{
			lluServiceCategories.ClearFilter();
			lluServiceCategories.SelectItem(null);
		}

		#endregion

		private void btnDownload_ButtonClick(object sender, EventArgs e)
		{
			ProvidePresenter().ShowDialog<FRMSROMemberFormRTNHistoryList>(new FormParameterList());
		}

		private void lluServiceCategories_SelectedValueChanged(object sender, EventArgs e)
		{
			lluServices.ClearFilter();
			lluServices.SelectItem(null);
		}

		private void btnGeneralMeetingImplementationDecision_Click(object sender, EventArgs e)
		{
			List<V_SROMemberFormView> svms = GetCurrentItems<V_SROMemberFormView>();

			if (svms == null || svms.Count == 0)
			{
				ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Необходимы выделить одну или несколько организаций");
				return;
			}

			Controller.PrintGeneralMeetingImplementationDecisionStroy(svms, 15);
		}

		private void btnInvitationPriceCommittee_Click(object sender, EventArgs e)
		{
			List<V_SROMemberFormView> svms = GetCurrentItems<V_SROMemberFormView>();

			if (svms == null || svms.Count == 0)
			{
				ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Необходимы выделить одну или несколько организаций");
				return;
			}

			Controller.PrintInvitationPriceCommittee(svms, 15);
		}
	}
}
