/*
 * Shows a read-only grid of change-history records. The table type and optional row id come from
 * the form parameter list. The user, field, old value, new value and date range come from the
 * filter controls. InitializeParams must run before TableType or RowId is read, because both read
 * the stored parameter list. LoadData binds the grid and fetches rows only when a RowId parameter
 * is present. RefreshView re-runs the same query while the form is visible. The permission
 * overrides forbid adding, editing, copying, deleting and saving.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.TablesHistory
{
	[FormKey("История изменений")]
	public partial class FRMTablesHistoryList : ListBindingForm
	{
		#region properies

		/// <summary>
		/// Stays null until InitializeParams runs. Reading TableType or RowId before then throws
		/// NullReferenceException.
		/// </summary>
		private FormParameterList _paramteterList;

		private DataAccess DataAccess
		{
			get { return GetDataAccess<DataAccess>(); }
		}

		/// <summary>
		/// Throws when the TableTypeId parameter is absent, so every load and refresh needs that
		/// parameter.
		/// </summary>
		private int FilterTableType
		{
			get { return (int) TableType; }
		}

		private int? FilterUserId
		{
			// An empty lookup yields null. Any selected value that is not a boxed int would throw
			// InvalidCastException.
			get { return (int?) lluUserId.SelectedValue; }
		}

		private string FilterFieldDesc
		{
			get { return vtbFieldDesc.Text; }
		}

		private string FilterOldValueDesc
		{
			get { return vtbOldValueDesc.Text; }
		}

		private string FilterNewValueDesc
		{
			get { return vtbNewValueDesc.Text; }
		}

		private DateTime? FilterDateFrom
		{
			get { return ndtpDateFrom.NullableValue; }
		}

		private DateTime? FilterDateTo
		{
			get { return ndtpDateTo.NullableValue; }
		}

		public override void InitializeParams(FormParameterList parameterList)
		{
			// Only the local copy is replaced with an empty list. The base call below still
			// receives the original argument, which may be null.
			_paramteterList = parameterList;

			// В случае, если форма не была переинициализированна
			// в другом месте, инициализируем пустым списком параметров
			// клиента для того, чтобы избежать излишнего
			// контроля на null. 
			if (_paramteterList == null)
			{
				_paramteterList = new FormParameterList();
			}

			// Загружаем параметры контрола
			base.InitializeParams(parameterList);
		}

		
				
		/// <summary>
		/// Тип сущности истории изменений
		/// </summary>
		public TablesHistoryEnum TableType
		{
			get
			{
				// Проверяем есть ли параметр клиента в списке параметров
				if (_paramteterList.ContainsKey("TableTypeId"))
				{
					// The parameter is parsed as an int and cast to the enum, so "3" becomes
					// (TablesHistoryEnum)3.
					return (TablesHistoryEnum) _paramteterList["TableTypeId"].Parse<int>();
				}
				throw new Exception("FRMTablesHistoryList. Не найден параметр TableTypeId!");
			}
		}

		/// <summary>
		/// Идентификатор строки в таблице истории изменений
		/// </summary>
		public int? RowId
		{
			get
			{
				// Проверяем есть ли параметр клиента в списке параметров
				if (_paramteterList.ContainsKey("RowId"))
				{
					// A missing RowId gives null, which is passed to the query as-is.
					return _paramteterList["RowId"].Parse<int?>();
				}

				return null;
			}
		}
			
		#endregion


		public FRMTablesHistoryList()
		{
			InitializeComponent();
		}
	
		#region виртуальные методы
		
		public override void RefreshView()
		{
			// перечитываем строки таблицы если форма находится на первом плане
			if (Visible)
			{
				try
				{
					// If the load throws, ReloadDataSource is skipped and the grid keeps its
					// previous rows.
					ReloadDataSource(DataAccess.LoadTablesHistoryByFilter(FilterTableType, RowId, FilterUserId, FilterFieldDesc, FilterOldValueDesc, FilterNewValueDesc, FilterDateFrom, FilterDateTo));
				}
				catch (Exception)
				{
					// pass
				}
			}
		}

		public override StateEntity CreateNew()
		{
			T_TablesHistory history = new T_TablesHistory();

			return history;
		}
		
		public override void LoadData()
		{
			// Инициализируем список грида для построения биндинга
			InitDataSource<T_TablesHistory>();

			// Without a RowId the grid is bound but stays empty until a refresh runs.
			if (RowId.HasValue)
			{
				ReloadDataSource(DataAccess.LoadTablesHistoryByFilter(FilterTableType, RowId, FilterUserId, FilterFieldDesc, FilterOldValueDesc, FilterNewValueDesc, FilterDateFrom, FilterDateTo));
			}
		}
		
		public override bool Save()
		{
			try
			{

				// Any exception from truncating or saving is turned into a false result.
				DataAccess.SaveTablesHistoryLists(TruncateDataSources<T_TablesHistory>());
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
		
		#region доступы

		/// <summary>
		/// Together with the overrides below, this denies save, add, edit, copy and delete for
		/// every data source.
		/// </summary>
		public override bool Saveable(string dataSourceName)
		{
			return false;
		}

		public override bool SimpleJournal(string dataSourceName)
		{
			return true;
		}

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
			return false;
		}

		#endregion

		#endregion
	}
}
