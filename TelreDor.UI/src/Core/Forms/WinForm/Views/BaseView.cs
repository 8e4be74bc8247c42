/*
 * Base screen control that owns one content adapter and routes filters, permissions, prompts and
 * saved grid layouts through it. InitializeParams builds the adapter from ContentAdapterType and
 * must run first. ProvideController, ProvidePresenter, the message prompts and
 * InitializeControlsAdapter all reach the presenter and its services through that adapter. Filters
 * live in a FilterList built on first use, and each change passes through two cancellable hooks
 * before it is accepted or undone. Grid layouts are restored on request and saved on an
 * explicit Dispose, to a file keyed by the concrete view type. Subclasses override the empty virtual hooks
 * to supply loading, saving and refreshing.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Reports;
using TelreDor.Common.Helpers;
using TelreDor.UI.Config;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Filters.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.WinForm.Views {
	/// <summary>
	/// основной класс контрола отображения
	/// </summary>
	public class BaseView : UserControl, IReportPrint, IFilterContent, IBaseContent, IView, IControlView {
		/// <summary>
		/// InitializeParams creates it and DestroyHandle disposes it. It stays null until
		/// InitializeParams runs, and until then ProvideController throws.
		/// </summary>
		BaseContentAdapter _adapter;
		/// <summary>
		/// Built on the first AddFilter call, so it stays null for views that add no filters.
		/// </summary>
		FilterList _filterList;
		private System.ComponentModel.IContainer components;
		#region Constructor

		/// <summary>
		/// конструктор базового контрола отображения
		/// </summary>
		public BaseView() {
			this.InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// тип адапптера, используемый в представлении
		/// </summary>
		protected virtual Type ContentAdapterType {
			// Activator needs a public parameterless constructor on the returned type. The
			// instance must derive from BaseContentAdapter, or InitializeParams throws.
			get { return typeof(BaseContentAdapter); }
		}

		/// <summary>
		/// признак наличия в представлении изменений, требующих сохранения
		/// </summary>
		public virtual bool HasChanges {
			get { return false; }
		}

		/// <summary>
		/// признак рарешения сохранения данных в текущем представлении
		/// </summary>
		public virtual bool IsSaveable {
			get { return true; }
		}

		#endregion

		#region Interface IView

		/// <summary>
		/// событие закрытия представления
		/// </summary>
		public event FormClosedEventHandler FormClosed;

		/// <summary>
		/// инициализирует представление переданными параметрами
		/// </summary>
		/// <param name="parameterList"></param>
		public void InitializeParams(FormParameterList parameterList) {
			// A type that is not a BaseContentAdapter gives null here and leads to the
			// NullReferenceException below. The adapter receives this view before its parameters,
			// so its content is set when the parameters arrive.
			_adapter = Activator.CreateInstance(this.ContentAdapterType) as BaseContentAdapter;
			if (_adapter == null) {
				throw new NullReferenceException();
			}
			_adapter.InitializeContent(this);
			_adapter.InitializeParams(parameterList);
		}

		#endregion

		#region Interface IFilterContent

		/// <summary>
		/// When false, filter change events are ignored entirely: the filter is neither accepted
		/// nor undone.
		/// </summary>
		public bool FilterEnabled { get; set; }

		/// <summary>
		/// событие происходящее перед изменением значения фильтра
		/// </summary>
		/// <param name="e"></param>
		public virtual void BeforeFilterValueChange(FilterEventArgs e) {
		}

		/// <summary>
		/// событие происходящее при изменении значения фильтра
		/// </summary>
		/// <param name="e"></param>
		public virtual void OnFilterValueChange(FilterEventArgs e) {
		}

		/// <summary>
		/// метод добавляющий в индицированный список фильтр
		/// </summary>
		/// <typeparam name="TFilter"></typeparam>
		/// <param name="name"></param>
		/// <param name="filterControl"></param>
		public virtual void AddFilter<TFilter>(string name, object filterControl) where TFilter : IFilter, new() {
			// The handler is attached only when the list is created, so it is subscribed once
			// however many filters are added.
			if (this._filterList == null) {
				this._filterList = new FilterList();
				this._filterList.FilterChanged += _filterList_FilterChanged;
			}
			// Filter names are unique, and adding a second filter with the same name throws
			// ArgumentException.
			if (this._filterList[name] != null) {
				throw new ArgumentException();
			}
			// This matches the four-argument overload with silent and isClient both false. A
			// filterControl that is not a Control is passed on as null.
			this._filterList.Add<TFilter>(name, filterControl as Control, false, false);
		}

		/// <summary>
		/// метод добавляющий в индицированный список фильтр
		/// </summary>
		/// <typeparam name="TFilter"></typeparam>
		/// <param name="name"></param>
		/// <param name="filterControl"></param>
		/// <param name="silent"></param>
		/// <param name="isClient"></param>
		public virtual void AddFilter<TFilter>(string name, object filterControl, bool silent, bool isClient) where TFilter : IFilter, new() {
			if (this._filterList == null) {
				this._filterList = new FilterList();
				this._filterList.FilterChanged += _filterList_FilterChanged;
			}
			if (this._filterList[name] != null) {
				throw new ArgumentException();
			}
			this._filterList.Add<TFilter>(name, filterControl as Control, silent, isClient);
		}

		/// <summary>
		/// обработчик события изменения значения фильтра
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _filterList_FilterChanged(object sender, FilterEventArgs e) {
			if (!this.FilterEnabled)
				return;
			IFilter filter = sender as IFilter;
			if (filter == null) {
				throw new NullReferenceException();
			}
			// There are two cancellable stages. Either hook may set e.Cancel, which undoes the
			// filter's pending value and skips the later stage. The new value is accepted only
			// when both stages pass.
			this.BeforeFilterValueChange(e);
			if (e.Cancel) {
				filter.Undo();
				return;
			}
			this.OnFilterValueChange(e);
			if (e.Cancel) {
				filter.Undo();
				return;
			}
			filter.Accept();
		}

		#endregion

		#region Methods

		/// <summary>
		/// метод, возвращает адаптер типа <typeparam name="TContrentController">состояния контента</typeparam>
		/// </summary>
		/// <typeparam name="TContrentController">тип адаптера</typeparam>
		/// <returns></returns>
		public TContrentController ProvideController<TContrentController>() where TContrentController : BaseContentAdapter {
			// Throws ArgumentOutOfRangeException when the adapter is not of the requested type. It
			// also throws when InitializeParams has not created the adapter yet, because as on
			// null gives null.
			TContrentController result = this._adapter as TContrentController;
			if (result == null) {
				throw new ArgumentOutOfRangeException();
			}
			return result;
		}

		/// <summary>
		/// определяет права на форму
		/// </summary>
		/// <param name="keyValue">Ключ, определяющий права на форму</param>
		public virtual void ApplyPermissions(string keyValue) {
			// Only a Disable permission changes anything, and it makes every child control
			// read-only. Any other value leaves the controls as they are.
			if (this.ProvidePresenter().ProvideSingleService<UserContextService>().GetPermissionForForm(keyValue) == PermissionValue.Disable) {
				BaseForm.SetReadOnly(true, this.Controls);
			}
		}

		/// <summary>
		/// загружает данные
		/// </summary>
		public virtual void LoadData() {
		}

		/// <summary>
		/// инициализирует представление переданными параметрами
		/// </summary>
		/// <param name="parameterList"></param>
		public virtual void OnInitializeParams(FormParameterList parameterList) {
			// Unlike InitializeParams, this reuses the existing adapter, so it throws if called
			// before InitializeParams.
			if (this._adapter == null) {
				throw new NullReferenceException();
			}
			this._adapter.OnInitializeParams(parameterList);
		}

		/// <summary>
		/// восстановление конфигурации грида
		/// </summary>
		public void RestoreGridsConfiguration() {
			try {
				// The file name is the hash code of the view's full type name plus ".xml", so all
				// instances of one view type share a layout file. Any failure is swallowed, so a
				// bad layout never stops the screen from opening.
				GridStateHelper gsh = new GridStateHelper(this.GetType().FullName.GetHashCode() + ".xml");
				gsh.RestoreLayOut(this);
			} catch {
			}
		}

		/// <summary>
		/// сохранение конфигурации грида
		/// </summary>
		public void SaveGridsConfiguration() {
			try {
				// Uses the same file as RestoreGridsConfiguration. Errors are swallowed, so
				// closing the screen is never blocked.
				GridStateHelper gsh = new GridStateHelper(this.GetType().FullName.GetHashCode() + ".xml");
				gsh.SaveLayOut(this);
			} catch {
			}
		}

		/// <summary>
		/// выводит сообщение о наличии изменений
		/// </summary>
		/// <returns></returns>
		public virtual DialogResult ShowSaveQuestionMessage() {
			// The question asks whether to continue and lose the changes. Yes becomes No, meaning
			// go on without saving, and any other answer becomes Cancel.
			DialogResult result = this.ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Изменения данных будут утеряны. Продолжить?");
			if (result == DialogResult.Yes) {
				return DialogResult.No;
			} else {
				return DialogResult.Cancel;
			}
		}

		/// <summary>
		/// инициализирует все атрибуты контрола представления, позволяющими обращаться к контроллеру (выставляют ссылки на контроллер ) 
		/// </summary>
		public void InitializeControlsAdapter() {
			// Call this after InitializeParams, because before it every IAdapted control would
			// receive a null adapter.
			this.SetControlsAdapter(this.Controls);
		}

		/// <summary>
		/// Результирующий результат диалога
		/// </summary>
		public DialogResult DialogResult { get; set; }

		/// <summary>
		/// Возвращает клон элемента редактируемого в данный момент
		/// </summary>
		/// <returns>Клон редактируемого элемента</returns>
		public virtual StateEntity CloneEntity(string dataSourceName, StateEntity editEntity) {
			// The cast uses as, so a clone that is not a StateEntity comes back as null.
			return StateObjectHelper.Clone(editEntity) as StateEntity;
		}

		public virtual StateEntity CloneEntityWithServiceProperties(string dataSourceName, StateEntity editEntity) {
			return StateObjectHelper.Clone(editEntity) as StateEntity;
		}

		public virtual DialogResult ShowDeleteQuestion() {
			return this.ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Вы действительно хотите удалить выделенное?");
		}

		/// <summary>
		/// Отображает запрос на подтверждения удаления неактивности данных
		/// </summary>
		/// <returns>Ответ пользователя</returns>
		public virtual DialogResult ShowUnDeleteQuestion() {
			return this.ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Вы действительно хотите восстановить выделенное?");
		}

		/// <summary>
		/// Отображает результаты выполнения валидации данных
		/// </summary>
		/// <param name="error">Сообщение</param>
		/// <returns>Ответ пользователя</returns>
		public virtual DialogResult ShowValidateErrorQuestion(string error) {
			// Always returns No. An empty or null message only skips the warning.
			if (string.IsNullOrEmpty(error)) {
				return DialogResult.No;
			}
			this.ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(error);
			return DialogResult.No;
		}

		public virtual DialogResult ShowValidateErrorQuestion(ValidateResult result) {
			// Warnings come before critical messages, and each is followed by a line break:
			// warnings "A" and criticals "B" give "A\r\nB\r\n". When both are empty, the generic
			// notice is shown instead, so the user always sees a warning.
			string warningMessages = result.GetWarningMessages();
			string criticalMessages = result.GetCriticalMessages();
			if (string.IsNullOrEmpty(warningMessages) && string.IsNullOrEmpty(criticalMessages)) {
				ProvideMessageHelper().Warning("В процессе валидации произошли ошибки. Проверьте правильность ввода данных");
				return DialogResult.No;
			} else {
				string message = string.Empty;
				if (!string.IsNullOrEmpty(warningMessages)) {
					message += string.Format("{0}\r\n", warningMessages);
				}
				if (!string.IsNullOrEmpty(criticalMessages)) {
					message += string.Format("{0}\r\n", criticalMessages);
				}
				this.ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(message);
				return DialogResult.No;
			}
		}

		/// <summary>
		/// Отображает результаты выполнения валидации данных
		/// </summary>
		/// <param name="error">Сообщение</param>
		public virtual void ShowValidateErrorWarning(string error) {
			this.ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(error);
		}

		/// <summary>
		/// Отображает результаты выполнения валидации данных
		/// </summary>
		/// <param name="result">Результаты валидации</param>
		public virtual void ShowValidateErrorWarning(ValidateResult result) {
			// Builds the message the same way as the ValidateResult overload of
			// ShowValidateErrorQuestion, but returns nothing.
			string warningMessages = result.GetWarningMessages();
			string criticalMessages = result.GetCriticalMessages();
			if (string.IsNullOrEmpty(warningMessages) && string.IsNullOrEmpty(criticalMessages)) {
				ProvideMessageHelper().Warning("В процессе валидации произошли ошибки. Проверьте правильность ввода данных");
			} else {
				string message = string.Empty;
				if (!string.IsNullOrEmpty(warningMessages)) {
					message += string.Format("{0}\r\n", warningMessages);
				}
				if (!string.IsNullOrEmpty(criticalMessages)) {
					message += string.Format("{0}\r\n", criticalMessages);
				}
				this.ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(message);
			}
		}

		/// <summary>
		/// принимает изменения данных
		/// </summary>
		internal virtual void AcceptData() {
		}

		/// <summary>
		/// отменяет данные
		/// </summary>
		internal virtual void UndoData() {
		}

		/// <summary>
		/// метод обновления информации на форме
		/// </summary>
		public virtual void RefreshView() {
		}

		/// <summary>
		/// метод сохраняет внесенные изменения
		/// </summary>
		/// <returns></returns>
		public virtual bool Save() {
			return true;
		}

		/// <summary>
		/// метод, вызываемый при инициализации
		/// </summary>
		public virtual void InitData() {
			// Base initialization is only a refresh, so an override that skips the base call also
			// skips RefreshView.
			this.RefreshView();
		}

		/// <summary>
		/// результаты выполнения представления
		/// </summary>
		public virtual FormParameterList ResultParams {
			get { return null; }
		}

		/// <summary>
		/// возвращает значение параметра, переданного адаптеру представления
		/// </summary>
		public virtual string GetParameter(string parameterName) {
			// Returns an empty string instead of throwing when no adapter exists yet.
			if (this._adapter == null) {
				return String.Empty;
			}
			return this._adapter.GetParameter(parameterName);
		}

		/// <summary>
		/// возвращает объект доступа к данным, предоставляемый адаптером представления
		/// </summary>
		/// <typeparam name="TDataAccess"></typeparam>
		protected virtual TDataAccess GetDataAccess<TDataAccess>() where TDataAccess : class, IAdapter, new() {
			// Needs InitializeParams to have run, because the adapter is used without a null
			// check.
			return this._adapter.GetDataAccess<TDataAccess>();
		}

		/// <summary>
		/// возвращает сервис предоставляемый адаптером представления 
		/// </summary>
		/// <returns></returns>
		protected virtual IMainPresenter ProvidePresenter() {
			return this.ProvideController<BaseContentAdapter>().ProvidePresenter();
		}


		/// <summary>
		/// The adapter is disposed right after the window handle is destroyed, unless the handle
		/// is only being recreated. The null check covers views whose InitializeParams never ran.
		/// </summary>
		protected override void DestroyHandle() {
			bool recreating = this.RecreatingHandle || (this.FindForm() != null && this.FindForm().RecreatingHandle);
			base.DestroyHandle();
			if (_adapter != null && !recreating) {
				_adapter.Dispose();
			}
		}

		protected MessageHelper ProvideMessageHelper() {
			// Reaches the adapter directly instead of through ProvideController. Without an
			// adapter this fails with NullReferenceException, not ArgumentOutOfRangeException.
			return this._adapter.ProvidePresenter().ProvideSingleService<MessageHelper>();
		}

		#endregion

		#region IView Members

		public void ShowView() {
			this.Show();
		}

		public void ShowViewDialog() {
			this.ShowView();
		}

		/// <summary>
		/// Представление встроено в форму, поэтому закрытие только сообщает подписчикам FormClosed
		/// </summary>
		public void Close() {
			if (this.FormClosed != null) {
				this.FormClosed(this, new FormClosedEventArgs(CloseReason.UserClosing));
			}
		}

		#endregion

		#region IControlView Members

		/// <summary>
		/// These explicit members expose the Control properties through IControlView.
		/// </summary>
		string IControlView.Name {
			get { return this.Name; }
		}

		bool IControlView.IsDisposed {
			get { return this.IsDisposed; }
		}

		#endregion
		#region Helpers
		/// <summary>
		/// метод инициализации каждого контрола представления
		/// </summary>
		/// <param name="controls"></param>
		void SetControlsAdapter(Control.ControlCollection controls) {
			// Walks the whole control tree depth first, so adapted controls nested inside panels
			// or group boxes are reached too.
			foreach (Control c in controls) {
				IAdapted controller = c as IAdapted;
				if (controller != null) {
					controller.SetAdapter(this._adapter);
				}
				if (c.Controls.Count > 0) {
					this.SetControlsAdapter(c.Controls);
				}
			}
		}
		#endregion

		#region Designer Code

		protected override void Dispose(bool disposing) {
			// The layout is saved before base.Dispose disposes the child controls, while the grids
			// still exist. The finalizer (disposing false) leaves the controls alone.
			if (disposing) {
				this.SaveGridsConfiguration();
			}
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// BaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(216)))), ((int)(((byte)(240)))));
			this.ClientSize = new System.Drawing.Size(511, 430);
			this.Name = "BaseForm";
			this.Text = "BaseForm";
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
