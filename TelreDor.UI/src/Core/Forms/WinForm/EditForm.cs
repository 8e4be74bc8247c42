/*
 * Base WinForms dialog for editing a StateEntity, where nearly all editing state lives in an
 * EditContentAdapter reached through ProvideController. That state is keyed by edit-entity name,
 * and EditContentAdapter.SimpleEditName addresses the main (parent) entity. The IEditContent
 * members are overridable hooks with defaults: creation and lookup throw, and acceptance and
 * validation pass. Subclasses register bindings and report errors through the protected helpers,
 * which forward to the adapter, while control-level error icons go to the form's own
 * ErrorProvider. Closing asks about unsaved changes, and ResultParams hands the outcome back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.WinForm
{
    /// <summary>
    /// Форма редактирования объекта "ParentEntity": привязки полей, проверка, сохранение через
    /// EditContentAdapter. Результат (DialogResult, EditEntity, DataSourceName) получает вызвавший журнал.
    /// </summary>
    public class EditForm : BaseForm, IEditContent
    {
        /// <summary>
        /// Owns errorProvider; it is disposed together with it in Dispose.
        /// </summary>
        private IContainer components;
        private ErrorProvider errorProvider;

        public EditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tells the base form which adapter type to provide; EditFormAdapter asks for that type on
        /// every access.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(EditContentAdapter); }
        }

        private EditContentAdapter EditFormAdapter
        {
            get { return ProvideController<EditContentAdapter>(); }
        }

        #region IEditContent

        /// <summary>
        /// False by default; subclasses can override to report true instead.
        /// </summary>
        public virtual bool SkipModifiedCheck
        {
            get { return false; }
        }

        /// <summary>
        /// Creation and both GetById overloads throw NotSupportedException unless a subclass
        /// overrides them.
        /// </summary>
        public virtual StateEntity CreateNew()
        {
            throw new NotSupportedException();
        }

        public virtual StateEntity GetById(int id)
        {
            throw new NotSupportedException();
        }

        public virtual StateEntity GetById(Guid id)
        {
            throw new NotSupportedException();
        }

        public virtual void InitBindings()
        {
        }

        public virtual void OnModifiedChange(StateEventArgs e)
        {
        }

        /// <summary>
        /// Defaults accept every entity name and return a fresh ValidateResult with nothing added
        /// to it.
        /// </summary>
        public virtual bool IsAceptable(string editEntityName)
        {
            return true;
        }

        public virtual void OnAfterAccept(string editEntityName)
        {
        }

        public virtual ValidateResult IsValidating(string editEntityName)
        {
            return new ValidateResult();
        }

        /// <summary>
        /// Значок ошибки рисуется внутри элемента: у текста слева - у правого края, у списка - левее кнопки
        /// </summary>
        public void SetError(object controlObject, string error)
        {
            // Padding is negative so the icon sits inside the control instead of beside it.
            var control = controlObject as Control;
            var ctrText = control as TextBox;
            if (ctrText != null)
            {
                // Left-aligned text leaves the right edge free, so -17 puts the icon there;
                // otherwise, for a width of 120, (120-1)*-1 = -119 moves it to the left edge.
                errorProvider.SetIconPadding(control, ctrText.TextAlign == HorizontalAlignment.Left ? -17 : (control.Width - 1) * -1);
            }
            else if (control is VKComboBox)
            {
                // Shifts 16 pixels plus the button width, so the icon lands just left of the
                // drop-down button.
                errorProvider.SetIconPadding(control, -16 - VKComboBox.ButtonWidth);
            }
            else
            {
                errorProvider.SetIconPadding(control, -16);
            }
            // With WinForms ErrorProvider, an empty error string removes the icon for this
            // control.
            errorProvider.SetError(control, error);
        }

        #endregion

        /// <summary>
        /// Список возвращаемых параметров: DialogResult, EditEntity, DataSourceName
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                // A new list is built on each read, so it reflects the current dialog result and
                // parent entity.
                return new FormParameterList(new[] {
                    new Parameter { Name = "DialogResult", Value = DialogResult },
                    new Parameter { Name = "EditEntity", Value = GetParentEntity<StateEntity>() },
                    new Parameter { Name = "DataSourceName", Value = EditFormAdapter.DataSourceName } });
            }
        }

        protected TObject GetParentEntity<TObject>() where TObject : StateEntity
        {
            return EditFormAdapter.GetParentEntity<TObject>(EditContentAdapter.SimpleEditName);
        }

        protected TObject GetEditEntity<TObject>(string editEntityName) where TObject : StateEntity
        {
            // Same adapter lookup as GetParentEntity, but for an entity registered under another
            // name.
            return EditFormAdapter.GetParentEntity<TObject>(editEntityName);
        }

        protected T GetParentEntityId<T>()
        {
            return EditFormAdapter.GetParentEntityId<T>(EditContentAdapter.SimpleEditName);
        }

        /// <summary>
        /// Ошибка свойства объекта "ParentEntity"
        /// </summary>
        protected void SetError(string name, string error)
        {
            // Name-based errors are routed through the adapter instead of straight to the
            // ErrorProvider.
            EditFormAdapter.SetError(EditContentAdapter.SimpleEditName, name, error);
        }

        public void SetErrorAndAddErrorResult(ValidateResult result, Control control, string error)
        {
            // Records the message in the validation result and shows it on the control.
            result.AddErrorResult(error);
            SetError(control, error);
        }

        /// <summary>
        /// Изменены ли объект редактирования и его списки
        /// </summary>
        protected bool IsUpdated()
        {
            return EditFormAdapter.IsUpdated(EditContentAdapter.SimpleEditName);
        }

        protected DialogResult SaveChanged()
        {
            // Saves without asking the user first.
            return SaveChanged(false);
        }

        protected virtual DialogResult SaveChanged(bool showQuestion)
        {
            return EditFormAdapter.SaveChanged(showQuestion);
        }

        protected virtual void ClearAllErrors()
        {
            // Clears every icon and message shown by this form's ErrorProvider.
            errorProvider.Clear();
        }

        protected void ReloadParentEntity(StateEntity parentEntity)
        {
            EditFormAdapter.ReloadEditEntity(EditContentAdapter.SimpleEditName, parentEntity);
        }

        protected void RegistrateEditEntity(string editEntityName)
        {
            EditFormAdapter.RegistrateEditEntity(editEntityName);
        }

        protected void AddParentBinding(string parentPropertyName, Control control)
        {
            // The bound control property is chosen by EditView.GetControlProperty from the
            // control.
            AddParentBinding(parentPropertyName, control, EditView.GetControlProperty(control));
        }

        protected void AddParentBinding(string parentPropertyName, Control control, string controlProperty)
        {
            EditFormAdapter.AddParentBinding(EditContentAdapter.SimpleEditName, parentPropertyName, control, controlProperty);
        }

        protected void AddEditBinding(string editEntityName, string parentPropertyName, Control control)
        {
            // Like AddParentBinding, but binds to the entity registered under editEntityName.
            EditFormAdapter.AddParentBinding(editEntityName, parentPropertyName, control, EditView.GetControlProperty(control));
        }

        /// <summary>
        /// При закрытии несохранённые изменения сохраняются или отменяются по ответу пользователя
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The base handler runs first; the save prompt still runs after it, and e.Cancel is
            // only ever set to true here, so a cancel from the base stays in place.
            base.OnClosing(e);
            // Only Cancel keeps the form open; any other answer lets it close.
            if (SaveChanged(true) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent did not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the error icon does not blink, and errors are shown within this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // EditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 430);
            this.Name = "EditForm";
            this.Text = "EditForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Форма редактирования объекта типа TEntity
    /// </summary>
    public class EditForm<TEntity> : EditForm where TEntity : StateEntity
    {
    }
}
