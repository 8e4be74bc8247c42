/*
 * Binds a form to a content adapter and routes messages, permissions, filters and table layouts
 * through it. InitializeParams must run first. It creates the adapter from ContentAdapterType,
 * hands it this form and the parameters, and only then do the message, data-access and controller
 * helpers work, since they dereference the adapter. InitializeControlsAdapter afterwards pushes
 * the same adapter into every nested control that accepts one. Filters added with AddFilter report
 * changes through one handler that lets the form veto each change before it is accepted, and table
 * layouts are written to a per-type file on dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Reports;
using TelreDor.Common.Helpers;
using TelreDor.UI.Config;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Filters.Interfaces;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.WinForm
{
    [WizardVisibleAttribute("Базовая форма")]
    public class BaseForm : DesignForm, IReportPrint, IFilterContent, IBaseContent
    {
        /// <summary>
        /// Null until InitializeParams creates it, and disposed when the window handle is
        /// destroyed.
        /// </summary>
        private BaseContentAdapter _adapter;
        /// <summary>
        /// Created by the first AddFilter call, which also subscribes the change handler, so the
        /// handler is attached exactly once.
        /// </summary>
        private FilterList _filterList;

        public BaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Тип адаптера формы, создаваемого в InitializeParams
        /// </summary>
        protected virtual Type ContentAdapterType
        {
            // Must name a BaseContentAdapter type with a public parameterless constructor, because
            // Activator.CreateInstance needs one. A type that is not a BaseContentAdapter makes
            // InitializeParams throw NullReferenceException.
            get { return typeof(BaseContentAdapter); }
        }

        /// <summary>
        /// Изменен ли состав данных на форме
        /// </summary>
        public virtual bool HasChanges
        {
            get { return false; }
        }

        /// <summary>
        /// Возможно ли сохранение формы
        /// </summary>
        public virtual bool IsSaveable
        {
            get { return true; }
        }

        /// <summary>
        /// Fetches the permission for the key from the user-context service through the presenter.
        /// Only ReadOnly changes anything, switching the form's whole control tree to read-only.
        /// Without an adapter, ProvidePresenter throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual void ApplyPermissions(string keyValue)
        {
            var service = ProvidePresenter().ProvideSingleService<UserContextService>();
            var permValue = service.GetPermissionForForm(keyValue);
            switch (permValue)
            {
                case PermissionValue.All:
                    break;
                case PermissionValue.ReadOnly:
                    SetReadOnly(true, Controls);
                    break;
                case PermissionValue.Denied:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Метод вызываемый при загрузке формы
        /// вызывается однократно при создании формы
        /// </summary>
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Передача параметров адаптеру формы
        /// </summary>
        public virtual void OnInitializeParams(FormParameterList parameterList)
        {
            // Unlike InitializeParams, this does not create the adapter, so calling it first
            // throws.
            if (_adapter == null)
            {
                throw new NullReferenceException();
            }

            _adapter.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Восстановить позиции и состав полей в таблицах
        /// </summary>
        public void RestoreGridsConfiguration()
        {
            // Any exception is swallowed, leaving the current layout in place.
            try
            {
                // One layout file for each form type, shared by all its instances.
                GridStateHelper gridStateHelper = new GridStateHelper(GridStateHelper.FileName(GetType()));
                gridStateHelper.RestoreLayOut(this);
            }
            catch { }
        }

        /// <summary>
        /// Сохранить позиции и состав полей в таблицах
        /// </summary>
        public void SaveGridsConfiguration()
        {
            try
            {
                GridStateHelper gridStateHelper = new GridStateHelper(GridStateHelper.FileName(GetType()));
                gridStateHelper.SaveLayOut(this);
            }
            catch { }
        }

        public virtual DialogResult ShowSaveQuestionMessage()
        {
            DialogResult result = _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Изменения данных будут утеряны. Продолжить?");
            // Yes is returned as No and every other answer as Cancel, so callers never receive
            // Yes.
            return result == DialogResult.Yes ? DialogResult.No : DialogResult.Cancel;
        }

        /// <summary>
        /// Для перевызова формы при невозможности 
        /// разблокирвоки объекта (защита от множ. обновлений)
        /// </summary>
        public virtual StateEntity CloneEntity(string dataSourceName, StateEntity editEntity)
        {
            return StateObjectHelper.CloneWithoutServiceProperties(editEntity);
        }

        public virtual DialogResult ShowDeleteQuestion()
        {
            return _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Вы действительно хотите удалить выделенное?"); 
        }

        public virtual DialogResult ShowUnDeleteQuestion()
        {
            return _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Вы действительно хотите восстановить выделенное?");
        }

        /// <summary>
        /// Диалог возникновения ошибок при проверке на валидность
        /// </summary>
        public virtual DialogResult ShowValidateErrorQuestion(string error)
        {
            // An empty or null error shows nothing, and both paths return No.
            if (string.IsNullOrEmpty(error)) 
                
                return DialogResult.No;

            // Goes through ProvideController, so a missing adapter throws
            // ArgumentOutOfRangeException here rather than NullReferenceException.
            ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(error);
            
            return DialogResult.No;
        }

        /// <summary>
        /// With both message groups empty, a generic warning is shown. Otherwise warnings, then
        /// critical messages, each followed by CRLF, go into one box: warnings "A" and critical "B"
        /// give "A\r\nB\r\n". The result is always No.
        /// </summary>
        public virtual DialogResult ShowValidateErrorQuestion(ValidateResult result)
        {
            string warningMessages = result.GetWarningMessages();
            string criticalMessages = result.GetCriticalMessages();

            if (string.IsNullOrEmpty(warningMessages) &&
                string.IsNullOrEmpty(criticalMessages))
            {
                ProvideMessageHelper().Warning("В процессе валидации произошли ошибки. Проверьте правильность ввода данных");

                return DialogResult.No;
            }

            string message = string.Empty;

            if (!string.IsNullOrEmpty(warningMessages))
            {
                message += string.Format("{0}\r\n", warningMessages);
            }

            if (!string.IsNullOrEmpty(criticalMessages))
            {
                message += string.Format("{0}\r\n", criticalMessages);
            }

            ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(message);

            return DialogResult.No;
        }

        public virtual void ShowValidateErrorWarning(string error)
        {
            _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(error);
        }

        /// <summary>
        /// Builds the message the same way as the ValidateResult overload of
        /// ShowValidateErrorQuestion, but returns nothing.
        /// </summary>
        public virtual void ShowValidateErrorWarning(ValidateResult result)
        {
            string warningMessages = result.GetWarningMessages();
            string criticalMessages = result.GetCriticalMessages();

            if (string.IsNullOrEmpty(warningMessages) &&
                string.IsNullOrEmpty(criticalMessages))
            {
                ProvideMessageHelper().Warning("В процессе валидации произошли ошибки. Проверьте правильность ввода данных");

                return;
            }

            string message = string.Empty;

            if (!string.IsNullOrEmpty(warningMessages))
            {
                message += string.Format("{0}\r\n", warningMessages);
            }

            if (!string.IsNullOrEmpty(criticalMessages))
            {
                message += string.Format("{0}\r\n", criticalMessages);
            }

            ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(message);
        }

        protected virtual TDataAccess GetDataAccess<TDataAccess>() where TDataAccess : class, IAdapter, new()
        {
            return _adapter.GetDataAccess<TDataAccess>();
        }

        /// <summary>
        /// The adapter's lifetime is tied to the window handle, not to Dispose, and the null check
        /// covers forms never initialized.
        /// </summary>
        protected override void DestroyHandle()
        {
            base.DestroyHandle();

            if (_adapter != null && !RecreatingHandle)
            {
                _adapter.Dispose();
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException through ProvideController when the adapter is absent.
        /// </summary>
        protected virtual IMainPresenter ProvidePresenter()
        {
            return ProvideController<BaseContentAdapter>().ProvidePresenter();
        }

        /// <summary>
        /// Hook run last in InitializeParams, after the adapter holds the form and the parameters.
        /// It is empty here.
        /// </summary>
        protected virtual void HackDesign()
        {
        }

        protected MessageHelper ProvideMessageHelper()
        {
            return _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>();
        }

        #region IBaseContent members

        public virtual void ShowView()
        {
            Show();
        }

        public virtual void ShowViewDialog()
        {
            ShowDialog();
        }

        /// <summary>
        /// Перечитать всю информацию на форме
        /// </summary>
        public virtual void RefreshView()
        {
        }

        /// <summary>
        /// Перечитать информацию на форме
        /// </summary>
        public virtual void RefreshView(string dataSourceName)
        {
        }

        public virtual bool Save()
        {
            return true;
        }

        /// <summary>
        /// Defaults to a full RefreshView.
        /// </summary>
        public virtual void InitData()
        {
            RefreshView();
        }

        public virtual FormParameterList ResultParams
        {
            get { return null; }
        }

        /// <summary>
        /// Order matters. The adapter is bound to this form before it receives the parameters, and
        /// HackDesign runs last so overrides can rely on both.
        /// </summary>
        public virtual void InitializeParams(FormParameterList parameterList)
        {
            _adapter = Activator.CreateInstance(ContentAdapterType) as BaseContentAdapter;

            if (_adapter == null)
            {
                throw new NullReferenceException();
            }

            _adapter.InitializeContent(this);

            _adapter.InitializeParams(parameterList);

            HackDesign();
        }

        public void InitializeControlsAdapter()
        {
            SetControlsAdapter(Controls);
        }

        /// <summary>
        /// Walks the control tree depth-first. A control whose SetAdapter throws is skipped
        /// silently, but its children are still visited.
        /// </summary>
        private void SetControlsAdapter(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                IAdapted adapted = control as IAdapted;
                if (adapted != null)
                {
                    try
                    {
                        adapted.SetAdapter(_adapter);
                    }
                    catch { }
                }

                if (control.Controls.Count > 0)
                {
                    SetControlsAdapter(control.Controls);
                }
            }
        }

        public virtual string GetParameter(string parameterName)
        {
            // Returns an empty string instead of throwing while no adapter exists.
            if (_adapter == null)
            {
                return string.Empty;
            }

            return _adapter.GetParameter(parameterName);
        }

        #endregion

        #region IFilterContent Members

        /// <summary>
        /// True - фильтры доступны к измнению, False - фильтры недоступны
        /// </summary>
        public bool FilterEnabled { get; set; }

        /// <summary>
        /// Событие, вызываемое перед срабатыванием изменения каждого обнаруженного фильтра
        /// </summary>
        public virtual void BeforeFilterValueChange(FilterEventArgs e)
        {
        }

        /// <summary>
        /// Событие, вызываемое после срабатывания изменения каждого обнаруженного фильтра
        /// </summary>
        public virtual void OnFilterValueChange(FilterEventArgs e)
        {
        }

        /// <summary>
        /// Names must be unique, and a repeated name throws ArgumentException. This overload
        /// registers the filter with silent and isClient both false.
        /// </summary>
        public virtual void AddFilter<TFilter>(string name, object filterControl) where TFilter : IFilter, new()
        {
            if (_filterList == null)
            {
                _filterList = new FilterList();
                _filterList.FilterChanged += _filterList_FilterChanged;
            }

            if (_filterList[name] != null) { throw new ArgumentException(); }

            // A filterControl that is not a Control is passed on as null.
            _filterList.Add<TFilter>(name, filterControl as Control, false, false);
        }

        public virtual void AddFilter<TFilter>(string name, object filterControl, bool silent, bool isClient) where TFilter : IFilter, new()
        {
            if (_filterList == null)
            {
                _filterList = new FilterList();
                _filterList.FilterChanged += _filterList_FilterChanged;
            }

            if (_filterList[name] != null) { throw new ArgumentException(); }

            _filterList.Add<TFilter>(name, filterControl as Control, silent, isClient);
        }

        private void _filterList_FilterChanged(object sender, FilterEventArgs e)
        {
            // FilterEnabled defaults to false, so until it is set every change is ignored, neither
            // accepted nor undone.
            if (!FilterEnabled) { return; }

            IFilter filter = sender as IFilter;

            if (filter == null) { throw new NullReferenceException(); }

            // There are two veto points. Cancel set in BeforeFilterValueChange undoes the change
            // before OnFilterValueChange runs, Cancel set in OnFilterValueChange also undoes it,
            // and only a change that passes both is accepted.
            BeforeFilterValueChange(e);

            if (e.Cancel)
            {
                filter.Undo();

                return;
            }

            OnFilterValueChange(e);

            if (e.Cancel)
            {
                filter.Undo();

                return;
            }

            filter.Accept();
        }

        #endregion

        #region Вспомогательные методы

        /// <summary>
        /// Предоставление адаптера 
        /// </summary>
        public TContrentController ProvideController<TContrentController>() where TContrentController : BaseContentAdapter
        {
            // Casts the adapter to the requested type. A null adapter and an adapter of another
            // type both throw ArgumentOutOfRangeException.
            TContrentController cc = _adapter as TContrentController;

            if (cc == null)
            {
                throw new ArgumentOutOfRangeException();
            }

            return cc;
        }

        /// <summary>
        /// Recurses only into Panel, GroupBox and SplitContainer, including their subclasses. Any
        /// other container, such as a TabControl, is treated as a single control. A control with a
        /// writable ReadOnly property gets that property set. Otherwise the control is disabled, or
        /// enabled again when readOnly is false.
        /// </summary>
        public static void SetReadOnly(bool readOnly, Control.ControlCollection controls)
        {
            PropertyDescriptor propertyDescriptor;

            foreach (Control control in controls)
            {
                if (control is Panel || control is GroupBox || control is SplitContainer)
                {
                    SetReadOnly(readOnly, control.Controls);
                }
                else
                {
                    // The search ignores case, so a property named readonly in any casing matches.
                    propertyDescriptor = TypeDescriptor.GetProperties(control).Find("ReadOnly", true);

                    if (propertyDescriptor == null || propertyDescriptor.IsReadOnly)
                    {
                        control.Enabled = !readOnly;
                    }
                    else
                    {
                        propertyDescriptor.SetValue(control, readOnly);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The table layout is written when the form closes, modal or not, while its grids still exist.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            SaveGridsConfiguration();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
    }
}
