/*
 * Keeps one property of an INotifyPropertyChanged business object and one property of a WinForms
 * control in step, both found by name through reflection. Read pushes the object value into the
 * control, converting it for the control property type. It runs on construction, on ReloadObject,
 * on Escape and whenever the object raises PropertyChanged for the bound name. Write converts the
 * control value back and assigns it, triggered by Validated or by a selection or default control
 * event once control_Validating accepts the value. Conversion failures become ErrorEvent messages
 * whose Cancel flag can veto the write, and Clear detaches the handlers hooked here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.UI.Core.Components
{
    /// <summary>
    /// Делегат события вывода сообщения об ошибке (validate)
    /// </summary>
    /// <param name="sender">Объект, вызвавший событие</param>
    /// <param name="args">Аргументы события</param>
    public delegate void DataBindingErrorHandler(object sender, DataBindingErrorEventArgs args);


    /// <summary>
    /// Аргументы события вывода сообщения об ошибке (validate)
    /// </summary>
    public class DataBindingErrorEventArgs
    {
        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Признак прерывания
        /// </summary>
        private bool _cancel;


        /// <summary>
        /// Carries the message chosen in control_Validating; a handler that sets Cancel to true has
        /// the validating control's CancelEventArgs cancelled.
        /// </summary>
        public DataBindingErrorEventArgs(string errorMessage)
        {
            _errorMessage = errorMessage;
        }

        /// <summary>
        /// Возвращает сообщение об ошибке
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
        }
        
        /// <summary>
        /// Устанавливает-возвращает признак прерывания
        /// </summary>
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
            }
        }
    }

    /// <summary>
    /// Двунаправленная связка между бизнес объектом и элементом управления
    /// </summary>
    public class DataBinding
    {
        /// <summary>
        /// Свойство бизнес объекта
        /// </summary>
        private PropertyInfo _objDescriptor;

        /// <summary>
        /// cвойство элемента управления
        /// </summary>
        private PropertyInfo _controlDescriptor;

        /// <summary>
        /// Бизнес объект
        /// </summary>
        private INotifyPropertyChanged _obj;

        /// <summary>
        /// Элемент управления
        /// </summary>
        private Control _control;

        /// <summary>
        /// Свойство бизнес-объекта
        /// </summary>
        private string _objectProperty;

        /// <summary>
        /// Признак того, что оповещение отключено
        /// </summary>
        private bool _notifyDisabled;

        /// <summary>
        /// Событие по умолчанию элемента управления и его обработчик
        /// </summary>
        private EventInfo _defaultEventInfo;
        /// <summary>
        /// Kept next to _defaultEventInfo so Clear can pass the same delegate to
        /// RemoveEventHandler.
        /// </summary>
        private Delegate _defaultEventHandler;

        /// <summary>
        /// Событие вывода сообщения об ошибке
        /// </summary>
        public event DataBindingErrorHandler ErrorEvent;

        /// <summary>
        /// Событие успешной проверки (Validate)
        /// </summary>
        public event EventHandler ValidatingSuccess;

        /// <summary>
        /// Both obj and control must be non-null. controlProperty is resolved once here, while
        /// objectProperty is kept as a name and resolved again on each ReloadObject because the
        /// object's type may change. The event that triggers Write is chosen here, before the first
        /// Read.
        /// </summary>
        public DataBinding(INotifyPropertyChanged obj, string objectProperty, Control control, string controlProperty)
        {
            if (obj == null)
                throw new NullReferenceException();
            if (control == null)
                throw new NullReferenceException();

            _objectProperty = objectProperty;

            // GetProperty returns null when the control type has no public property of that name;
            // this is not checked here, so it surfaces as a NullReferenceException during the
            // first Read.
            _controlDescriptor = control.GetType().GetProperty(controlProperty);
            _control = control;

            // Removing before adding keeps a single subscription per handler of this instance.
            _control.KeyPress -= _control_KeyPress;
            _control.KeyPress += _control_KeyPress;

            // The DefaultEventAttribute is searched on the control type and its base types. When
            // it is found, its event drives writes; otherwise list controls use
            // SelectedValueChanged and all other controls use Validating followed by Validated.
            var eventAttribute = _control.GetType().GetCustomAttributes(typeof(DefaultEventAttribute), true).FirstOrDefault() as DefaultEventAttribute;
            if (eventAttribute == null)
            {
                var c = _control as ListControl;
                if (c != null)
                {
                    c.SelectedValueChanged -= listControl_SelectedValueChanged;
                    c.SelectedValueChanged += listControl_SelectedValueChanged;
                }
                else
                {
                    control.Validating -= control_Validating;
                    control.Validated -= control_Validated;

                    control.Validating += control_Validating;
                    // Validating checks convertibility and may cancel; Validated, raised only when
                    // Validating was not cancelled, performs the Write.
                    control.Validated += control_Validated;
                }
            }
            else
            {
                var eventInfo = _control.GetType().GetEvent(eventAttribute.Name);
                // The default event may have any delegate type, so
                // listControl_SelectedValueChanged is rebound to that event's handler type;
                // CreateDelegate throws if that type's signature cannot bind to (object,
                // EventArgs).
                EventHandler handler = listControl_SelectedValueChanged;
                _defaultEventInfo = eventInfo;
                _defaultEventHandler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler.Method);
                eventInfo.AddEventHandler(_control, _defaultEventHandler);
            }

            // ReloadObject subscribes to the object, resolves the object property and fills the
            // control, so the binding is live when the constructor returns.
            ReloadObject(obj);
        }

        /// <summary>
        /// Escape discards the user's edit: Read restores the object value into the control, and
        /// the validation pass then raises ValidatingSuccess or ErrorEvent for the restored value.
        /// Any exception is swallowed, so the key press itself never fails.
        /// </summary>
        void _control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                try
                {
                    Read();
                    control_Validating(sender, new System.ComponentModel.CancelEventArgs());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Removes every handler this binding may have attached, whichever branch the constructor
        /// took; removing a handler that was never added has no effect, so calling this twice is
        /// harmless.
        /// </summary>
        public void Clear()
        {
            _control.Validating -= control_Validating;
            _control.Validated -= control_Validated;
            _control.KeyPress -= _control_KeyPress;
            var listControl = _control as ListControl;
            if (listControl != null)
                listControl.SelectedValueChanged -= listControl_SelectedValueChanged;
            if (_defaultEventInfo != null)
                _defaultEventInfo.RemoveEventHandler(_control, _defaultEventHandler);
            _obj.PropertyChanged -= _obj_PropertyChanged;
        }

        /// <summary>
        /// obj must not be null, since only the constructor checks this. The previous object is
        /// unsubscribed first so it no longer drives Read. The property is looked up again by name
        /// on the new object's runtime type, so the replacement may be of another type if it has a
        /// property of that name.
        /// </summary>
        public void ReloadObject(INotifyPropertyChanged obj)
        {
            if (_obj != null)
                _obj.PropertyChanged -= _obj_PropertyChanged;
            _obj = obj;
            _obj.PropertyChanged -= _obj_PropertyChanged;
            _obj.PropertyChanged += _obj_PropertyChanged;
            _objDescriptor = _obj.GetType().GetProperty(_objectProperty);

            Read();
            ReloadCased();
            ReloadCaseTableItem();
        }
        
        /// <summary>
        /// Возвращает имя свойства бизнес-объекта
        /// </summary>
        public string ObjectPropertyName
        {
            get
            {
                return _objectProperty;
            }
        }

        /// <summary>
        /// Возвращает тип объекта свойство
        /// </summary>
        public Type ObjectType
        {
            // Gives the type that declares the property, which for an inherited property is the
            // base class rather than the bound object's runtime type.
            get { return _objDescriptor.DeclaringType; }
        }

        /// <summary>
        /// Возвращает элемент управления
        /// </summary>
        public Control Control { get
        {
            return _control;
        }}

        /// <summary>
        /// Чтение данных в форму
        /// </summary>
        public void Read()
        {
            // A null object value is passed to the control unchanged. Decimal values going into a
            // string property are formatted with ClientSettings.DecimalCount digits: with 2 digits
            // and an en-US culture, 1234.5 becomes "1,234.50". Every other non-null value goes
            // through SetValue. An exception from the control's property setter arrives as
            // TargetInvocationException and is ignored, leaving the control as it was.
            object value;
            value = _objDescriptor.GetValue(_obj, null);

            try
            {
                if (value != null)
                {
                    if (value.GetType() == typeof(decimal) || value.GetType() == typeof(decimal?))
                    {
                        if (_controlDescriptor.PropertyType == typeof(string))
                        {
                            value = ((decimal)value).ToString(string.Format("N{0}", ClientSettings.DecimalCount));
                        }
                        else
                        {
                            value = SetValue(value);                            
                        }
                    }
                    else
                    {
                        value = SetValue(value);
                    }
                }
                _controlDescriptor.SetValue(_control, value, null);
            }
            catch (TargetInvocationException)
            {
            }
        }

        /// <summary>
        /// Converts an object value to the control property type. Strings use Convert.ToString, and
        /// a value already of that type comes back unchanged. Otherwise ConvertTo on the object
        /// property type's converter is tried first, then ConvertFrom on the control property
        /// type's converter. If neither applies, the value is returned unconverted for the setter
        /// to accept or reject.
        /// </summary>
        private object SetValue(object value)
        {
            if (_controlDescriptor.PropertyType == typeof(string))
            {
                value = Convert.ToString(value);
            }
            else if (value.GetType() != _controlDescriptor.PropertyType)
            {
                var converter = TypeDescriptor.GetConverter(_objDescriptor.PropertyType);

                if (!converter.CanConvertTo(_controlDescriptor.PropertyType))
                {
                    converter = TypeDescriptor.GetConverter(_controlDescriptor.PropertyType);

                    if (converter.CanConvertFrom(value.GetType()))
                    {
                        value = converter.ConvertFrom(value);
                    }
                }
                else
                {
                    value = converter.ConvertTo(value, _controlDescriptor.PropertyType);
                }
            }
            return value;
        }

        /// <summary>
        /// Запись данных из формы
        /// </summary>
        public void Write()
        {
            //ничего писать в свойство, которое не поддерживает это (т.е. на которое не навешен сеттер)
            if (!_objDescriptor.CanWrite)
                return;

            // The control value is converted only when its runtime type differs from the property
            // type. For decimal and decimal? the value becomes a decimal and then text again, so
            // the decimal converter parses it; under en-US the text "12.5" becomes 12.5m. Empty
            // text becomes null. Other types go straight to ConvertFrom, whose exceptions are not
            // caught here.
            object value = _controlDescriptor.GetValue(_control, null);
            var converter = TypeDescriptor.GetConverter(_objDescriptor.PropertyType);
            if (value != null && value.GetType() != _objDescriptor.PropertyType)
            {
                if (_objDescriptor.PropertyType == typeof(decimal) || _objDescriptor.PropertyType == typeof(decimal?))
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(value)))
                    {

                        var doubleValue = Convert.ToDecimal(value).ToString();
                        value = converter.ConvertFrom(doubleValue);
                    }
                    else
                    {
                        value = null;
                    }
                }
                else
                {
                    value = converter.ConvertFrom(value);
                }
            }

            // The flag suppresses this assignment's own PropertyChanged echo, so Read does not
            // reformat or overwrite the control while the user is editing; the ICased and
            // ICaseTableItem refreshes then receive the value just written.
            _notifyDisabled = true;
            _objDescriptor.SetValue(_obj, value, null);
            ReloadCasedNominatedValue(value);
            ReloadCaseTableItemNominatedValue(value);
            _notifyDisabled = false;
        }

        /// <summary>
        /// Обработчик события изменения объекта связки
        /// </summary>
        /// <param name="sender">Объект, который инициировал событие</param>
        /// <param name="e">Аргументы события</param>
        private void _obj_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignores changes made by this binding's own Write and changes to other properties of
            // the object.
            if (_notifyDisabled)
                return;
            if (e.PropertyName == _objectProperty)
                Read();
        }

        /// <summary>
        /// Shared by the list-control path and the default-event path. Hidden controls are skipped,
        /// so their changes are not written. The value is validated first and written only when no
        /// ErrorEvent handler cancelled it.
        /// </summary>
        private void listControl_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_control.Visible)
                return;

            var arg = new System.ComponentModel.CancelEventArgs();
            control_Validating(_control, arg);

            if (!arg.Cancel)
                Write();
        }

        /// <summary>
        /// Записывает в объект значение контрола
        /// </summary>
        /// <param name="sender">Объект, который инициировал событие</param>
        /// <param name="e">Аргументы события</param>
        private void control_Validated(object sender, EventArgs e)
        {
            Write();
        }

        /// <summary>
        /// Проверяет значение контрола на валидность
        /// </summary>
        /// <param name="sender">Объект, который инициировал событие</param>
        /// <param name="e">Аргументы события</param>
        private void control_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only checks that the control value can be converted; the result is discarded and
            // Write converts again. A value already of the exact property type passes at once,
            // without raising ValidatingSuccess.
            var converter = TypeDescriptor.GetConverter(_objDescriptor.PropertyType);
            var value = _controlDescriptor.GetValue(_control, null);
            try
            {
                if (value != null && value.GetType() == _objDescriptor.PropertyType)
                    return;

                // For decimal, Convert.ToDecimal throws on text such as "abc" and the catch block
                // reports it; a null value converts to zero and passes.
                if (_objDescriptor.PropertyType == typeof(decimal))
                {
                    decimal valueDecimal = Convert.ToDecimal(value);
                    valueDecimal.ToString();
                }
                else if (_objDescriptor.PropertyType == typeof(decimal?))
                {
                    // For decimal? a null or empty value counts as no value and returns without
                    // ValidatingSuccess.
                    if (value == null || string.IsNullOrEmpty(Convert.ToString(value)))
                        return;

                    Convert.ToDecimal(value).ToString();
                }
                else
                {
                    // Any other type is accepted when its converter can parse the value.
                    converter.ConvertFrom(value);
                }

                if (ValidatingSuccess != null)
                    ValidatingSuccess(this, EventArgs.Empty);
            }
            catch
            {
                // Disabled controls and read-only text boxes never report errors and never cancel.
                if (!Control.Enabled || (Control is TextBox && ((TextBox)Control).ReadOnly))
                    return;
                var errorString = string.Empty;
                // The message depends on the control kind; any control not matched by the first
                // two checks is treated as a numeric field.
                if (Control is ListControl)
                    errorString = "Недопустимое значение";
                else if (Control is LightLookUpOld)
                    errorString = "Требуется ввод значения (Нажмите F4 или кнопку вызова списка)";
                else
                    errorString = "Данное поле должно содержать число";

                // Without subscribers nothing is reported and e.Cancel stays as it came, so
                // validation does not block. A handler that sets Cancel keeps focus in the control
                // on the Validating path, or prevents Write on the selection path.
                if (ErrorEvent != null)
                {
                    DataBindingErrorEventArgs arg = new DataBindingErrorEventArgs(errorString);

                    ErrorEvent(this, arg);

                    e.Cancel = arg.Cancel;
                }
            }
        }

        /// <summary>
        /// Посылает контролу необходимые данные
        /// </summary>
        private void ReloadCased()
        {
            // Controls implementing ICased are given the property name first and then the whole
            // bound object.
            var cased = _control as ICased;
            if (cased == null)
                return;

            cased.BindingPropertyName = _objectProperty;
            cased.RefreshStateEntity(_obj);
        }

        /// <summary>
        /// Called from Write with the value just stored, after conversion.
        /// </summary>
        private void ReloadCasedNominatedValue(object value)
        {
            var cased = _control as ICased;
            if (cased == null)
                return;

            cased.RefreshNominativeValue(value);
        }

        /// <summary>
        /// Посылает контролу необходимые данные
        /// </summary>
        private void ReloadCaseTableItem()
        {
            // The bound object must be a StateEntity here, or the casts throw
            // InvalidCastException. The table name is the runtime type name and the column is the
            // bound property name. The integer row id is set only when IsIntId is true and is null
            // otherwise, and the Guid id is always passed.
            var caseTableItem = _control as ICaseTableItem;
            if (caseTableItem == null)
                return;

            caseTableItem.BindingTableName = ((StateEntity)_obj).GetType().Name;
            caseTableItem.BindingColumnName = _objectProperty;
            caseTableItem.BindingRowId = ((StateEntity)_obj).IsIntId() ? ((StateEntity)_obj).GetIdObject<int?>() : null;
            caseTableItem.BindingRowGid = ((StateEntity)_obj).GetGuidId();
            caseTableItem.RefreshStateEntity(_obj);
        }

        private void ReloadCaseTableItemNominatedValue(object value)
        {
            var caseTableItem = _control as ICaseTableItem;
            if (caseTableItem == null)
                return;

            caseTableItem.RefreshNominativeValue(value);
        }

        /// <summary>
        /// Рейзит событие ошибки
        /// </summary>
        /// <param name="errorString">Строка ошибки</param>
        private void RaiseError(string errorString)
        {
            if (ErrorEvent != null)
                ErrorEvent(this, new DataBindingErrorEventArgs(errorString));
        }
    }
}
