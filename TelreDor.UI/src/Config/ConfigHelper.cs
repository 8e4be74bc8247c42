/*
 * Remembers the state of a form's filter controls between sessions by copying it into a ConfigInfo
 * store and back again. Controls reach the helper in three ways: passed to a constructor, assigned
 * through the list properties, or found by a recursive scan of a container. SaveFilter writes each
 * control's value under a section constant plus the control's Name, then calls Save on the store.
 * RestoreFilter reads the same pairs and pushes the values back into the controls. SaveAllSettings
 * and RestoreAllSettings first hand the store, the grid layout helper and the form to ConfUtl,
 * then run the filter step. Combo box values can only be restored onto items that are already
 * loaded when RestoreFilter runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.UI.Config
{
    public class ConfigHelper
    {
        /// <summary>
        /// Section names, used as the first index of _config[section, name]. The second index is
        /// the control's Name, so two controls with the same Name in one section share a single
        /// stored entry.
        /// </summary>
        private const String CheckBoxFilter = "CheckedFilter";
        /// <summary>
        /// Paired with RadioButtonGroup as the entry name, this section holds one value for the
        /// whole group box: the Name of its checked radio button.
        /// </summary>
        private const String ClientTableStyle = "TableView";
        private const String ComboBoxFilter = "ComboBoxFilter";
        private const String DateTimeDictionaryFilter = "DateTimeDictionaryFilter";
        private const String DateTimePickerFilter = "DateTimePickerFilter";
        private const String MaskedTextFilter = "MaskedTextFilter";
        private const String RadioButtonFilter = "RadioButtonFilter";
        private const String RadioButtonGroup = "RadioButtonGroup";
        private const String TabControlFilter = "TabControlFilter";

        /// <summary>
        /// Any of these lists may stay null, and each save and restore step skips a null list.
        /// </summary>
        private List<System.Windows.Forms.CheckBox> _checkBoxList;
        private List<System.Windows.Forms.ComboBox> _comboBoxList;
        private List<System.Windows.Forms.DateTimePicker> _dateTimePickerList;
        private System.Windows.Forms.Form _form;
        private System.Windows.Forms.GroupBox _groupBox;
        private List<System.Windows.Forms.MaskedTextBox> _maskedTextBoxList;
        private List<System.Windows.Forms.RadioButton> _radioButtonList;
        private ConfigInfo _config;
        /// <summary>
        /// Only the ConfigType constructors create the layout helper and set _form; the ConfigInfo
        /// constructors leave both null.
        /// </summary>
        private GridStateHelper _tblLayout;
        private List<System.Windows.Forms.TextBox> _textBoxList;
        private List<System.Windows.Forms.TabControl> _tabControlList;

        /// <summary>
        /// переменная позволит создать коллекцию для сохранения динамических значений с формы
        /// </summary>
        public List<System.Windows.Forms.DateTimePicker> DateTimePickerList
        {
            get { return _dateTimePickerList; }
            set { _dateTimePickerList = value; }
        }

        /// <summary>
        /// переменная позволит создать коллекцию для сохранения динамических значений с формы
        /// </summary>
        public List<System.Windows.Forms.CheckBox> CheckBoxList
        {
            get { return _checkBoxList; }
            set { _checkBoxList = value; }
        }

        /// <summary>
        /// переменная позволит создать коллекцию для сохранения динамических значений с формы
        /// </summary>
        public List<System.Windows.Forms.ComboBox> ComboBoxList
        {
            get { return _comboBoxList; }
            set { _comboBoxList = value; }
        }

        /// <summary>
        /// переменная позволит создать коллекцию для сохранения динамических значений с формы
        /// </summary>
        public System.Windows.Forms.GroupBox GroupBoxControl
        {
            get { return _groupBox; }
            set { _groupBox = value; }
        }

        /// <summary>
        /// переменная позволит создать коллекцию для сохранения динамических значений с формы
        /// </summary>
        public List<System.Windows.Forms.MaskedTextBox> MaskedTextBoxList
        {
            get { return _maskedTextBoxList; }
            set { _maskedTextBoxList = value; }
        }

        /// <summary>
        /// переменная позволит создать коллекцию для сохранения динамических значений с формы
        /// </summary>
        public Dictionary<String, DateTime> DateTimeDictionary { get; set; }

        /// <summary>
        /// переменная позволит создать коллекцию для сохранения динамических значений с формы
        /// </summary>
        public List<System.Windows.Forms.TabControl> TabControlList
        {
            get { return _tabControlList; }
            set { _tabControlList = value; }
        }

        /// <summary>
        /// Создает экземпляр конфигуратора
        /// </summary>
        /// <param name="configType">Тин конфигуратора</param>
        /// <param name="form">Создаваемая форма</param>
        public ConfigHelper(ConfigType configType, System.Windows.Forms.Form form)
        {
            _config = new ConfigInfo(configType);
            _tblLayout = new GridStateHelper(configType);
            _form = form;
        }

        /// <summary>
        /// Создает экземпляр конфигуратора
        /// </summary>
        /// <param name="configType">Тин конфигуратора</param>
        /// <param name="form">Создаваемая форма</param>
        /// <param name="groupBox">груп бох</param>
        /// <param name="checkBoxList">чек бохи</param>
        /// <param name="comboBoxList">комбо бох</param>
        public ConfigHelper(ConfigType configType, System.Windows.Forms.Form form, System.Windows.Forms.GroupBox groupBox, List<System.Windows.Forms.CheckBox> checkBoxList, List<System.Windows.Forms.ComboBox> comboBoxList)
            : this(configType, form)
        {
            // The lists are kept by reference, so controls the caller adds to them later are also
            // saved and restored.
            _groupBox = groupBox;
            _checkBoxList = checkBoxList;
            _comboBoxList = comboBoxList;
        }

        /// <summary>
        /// Создает экземпляр конфигуратора
        /// </summary>
        /// <param name="configType">Тин конфигуратора</param>
        /// <param name="form">Создаваемая форма</param>
        /// <param name="checkBoxList">чек бохи</param>
        /// <param name="comboBoxList">комбо бох</param>
        public ConfigHelper(ConfigType configType, System.Windows.Forms.Form form, List<System.Windows.Forms.CheckBox> checkBoxList, List<System.Windows.Forms.ComboBox> comboBoxList)
            : this(configType, form, null, checkBoxList, comboBoxList)
        {
        }

        /// <summary>
        /// Создает экземпляр конфигуратора
        /// </summary>
        /// <param name="configType">Тин конфигуратора</param>
        /// <param name="form">Создаваемая форма</param>
        /// <param name="container">форма ,где нужно найти управляющие контролы</param>
        public ConfigHelper(ConfigType configType, System.Windows.Forms.Form form, System.Windows.Forms.Control container)
            : this(configType, form)
        {
            // This runs after the chained constructor, so the config already exists. The scan
            // fills the control lists, including the radio button list, which has no public
            // setter.
            ReadControls(container);
        }

        /// <summary>
        /// Создает экземпляр конфигуратора
        /// </summary>
        /// <param name="config">Конфиг,в котором объединены все параметры</param>
        public ConfigHelper(ConfigInfo config)
        {
            _config = config;
        }

        /// <summary>
        /// Создает экземпляр конфигуратора
        /// </summary>
        /// <param name="config">Конфиг,в котором объединены все параметры</param>
        /// <param name="checkBoxList">чек бохи</param>
        /// <param name="comboBoxList">комбо бох</param>
        public ConfigHelper(ConfigInfo config, List<System.Windows.Forms.CheckBox> checkBoxList, List<System.Windows.Forms.ComboBox> comboBoxList)
            : this(config, null, checkBoxList, comboBoxList)
        {
        }

        /// <summary>
        /// Создает экземпляр конфигуратора
        /// </summary>
        /// <param name="config">Конфиг,в котором объединены все параметры</param>
        /// <param name="groupBox">груп бох</param>
        /// <param name="checkBoxList">чек бохи</param>
        /// <param name="comboBoxList">комбо бох</param>
        public ConfigHelper(ConfigInfo config, System.Windows.Forms.GroupBox groupBox, List<System.Windows.Forms.CheckBox> checkBoxList, List<System.Windows.Forms.ComboBox> comboBoxList)
        {
            _config = config;
            _groupBox = groupBox;
            _checkBoxList = checkBoxList;
            _comboBoxList = comboBoxList;
        }

        /// <summary>
        /// Создает экземпляр конфигуратора
        /// </summary>
        public ConfigHelper(ConfigInfo config, System.Windows.Forms.Control container)
        {
            _config = config;
            // Same scan as the ConfigType container constructor, but here there is no layout
            // helper and no form.
            ReadControls(container);
        }
        /// <summary>
        /// Читает контролы,для последующего сохранения информации
        /// </summary>
        private void ReadControls(System.Windows.Forms.Control container)
        {
            ReadSaveSateControls(container);
        }
        /// <summary>
        /// Читает контролы,для последующего сохранения информации
        /// </summary>
        /// <param name="container">контроллер</param>
        private void ReadSaveSateControls(System.Windows.Forms.Control container)
        {
            // Each child lands in at most one list, chosen by the first branch whose type test
            // matches, and a list is created on first use. MaskedTextBox reaches its own branch
            // because it does not derive from TextBox.
            foreach (System.Windows.Forms.Control control in container.Controls)
            {
                if (control is System.Windows.Forms.CheckBox)
                {
                    if (_checkBoxList == null)
                    {
                        _checkBoxList = new List<System.Windows.Forms.CheckBox>();
                    }
                    _checkBoxList.Add(control as System.Windows.Forms.CheckBox);
                }
                else if (control is System.Windows.Forms.ComboBox)
                {
                    if (_comboBoxList == null)
                    {
                        _comboBoxList = new List<System.Windows.Forms.ComboBox>();
                    }
                    _comboBoxList.Add(control as System.Windows.Forms.ComboBox);
                }
                else if (control is System.Windows.Forms.TabControl)
                {
                    if (_tabControlList == null)
                    {
                        _tabControlList = new List<System.Windows.Forms.TabControl>();
                    }
                    _tabControlList.Add(control as System.Windows.Forms.TabControl);
                }
                else if (control is System.Windows.Forms.TextBox)
                {
                    if (_textBoxList == null)
                    {
                        _textBoxList = new List<System.Windows.Forms.TextBox>();
                    }
                    _textBoxList.Add(control as System.Windows.Forms.TextBox);
                }
                else if (control is System.Windows.Forms.MaskedTextBox)
                {
                    if (_maskedTextBoxList == null)
                    {
                        _maskedTextBoxList = new List<System.Windows.Forms.MaskedTextBox>();
                    }
                    _maskedTextBoxList.Add(control as System.Windows.Forms.MaskedTextBox);
                }
                else if (control is System.Windows.Forms.DateTimePicker)
                {
                    if (_dateTimePickerList == null)
                    {
                        _dateTimePickerList = new List<System.Windows.Forms.DateTimePicker>();
                    }
                    _dateTimePickerList.Add(control as System.Windows.Forms.DateTimePicker);
                }
                else if (control is System.Windows.Forms.RadioButton)
                {
                    if (_radioButtonList == null)
                    {
                        _radioButtonList = new List<System.Windows.Forms.RadioButton>();
                    }
                    _radioButtonList.Add(control as System.Windows.Forms.RadioButton);
                }
                // Recursing into every child, matched or not, collects controls nested inside
                // panels, group boxes and tab pages at any depth.
                ReadSaveSateControls(control);
            }
        }


        /// <summary>
        /// Сохраняет все настройки
        /// </summary>
        public void SaveAllSettings()
        {
            // Any entries ConfUtl puts into _config are written by the Save call at the end of
            // SaveFilter.
            ConfUtl.SaveSettings(_config, _tblLayout, _form);
            SaveFilter();
        }

        /// <summary>
        /// Сохраняет настройки фильтра
        /// </summary>
        public void SaveFilter()
        {
            if (_groupBox != null)
            {
                // Only direct children of the group box are looked at, and the first checked one
                // wins.
                System.Windows.Forms.RadioButton rb = _groupBox.Controls.OfType<System.Windows.Forms.RadioButton>().FirstOrDefault(p => p.Checked);
                // If no button is checked, the previously stored name is kept.
                if (rb != null)
                    _config[ClientTableStyle, RadioButtonGroup] = rb.Name;
            }

            if (CheckBoxList != null)
            {
                foreach (System.Windows.Forms.CheckBox cb in CheckBoxList)
                {
                    // Every check box is stored as a bool, whether it is checked or not.
                    _config[CheckBoxFilter, cb.Name] = cb.Checked;
                }
            }

            if (ComboBoxList != null)
            {
                foreach (System.Windows.Forms.ComboBox cb in ComboBoxList)
                {
                    // Values of type StateEntity are not stored; any other SelectedValue,
                    // including null, overwrites the entry. RestoreFilter reads the entry back as
                    // an int?.
                    if (!(cb.SelectedValue is StateEntity))
                        _config[ComboBoxFilter, cb.Name] = cb.SelectedValue;
                }
            }
            if (DateTimePickerList != null)
            {
                foreach (System.Windows.Forms.DateTimePicker dtp in DateTimePickerList)
                {
                    // Only the date is kept: a picker showing 14:30 on some day is stored as
                    // midnight of that day.
                    _config[DateTimePickerFilter, dtp.Name] = dtp.Value.Date;
                }
            }

            if (MaskedTextBoxList != null)
            {
                foreach (System.Windows.Forms.MaskedTextBox mtb in MaskedTextBoxList)
                {
                    _config[MaskedTextFilter, mtb.Name] = mtb.Text;
                }
            }

            if (DateTimeDictionary != null)
            {
                foreach (String s in DateTimeDictionary.Keys)
                {
                    // Each key is stored with its own string as the entry name, so these dates
                    // need no matching control.
                    _config[DateTimeDictionaryFilter, s] = DateTimeDictionary[s];
                }
            }

            if (TabControlList != null)
            {
                foreach (System.Windows.Forms.TabControl tc in TabControlList)
                {
                    // A TabControl with no selected tab stores -1.
                    _config[TabControlFilter, tc.Name] = tc.SelectedIndex;
                }
            }
            if (_radioButtonList != null)
            {
                foreach (System.Windows.Forms.RadioButton rb in _radioButtonList)
                {
                    // Every radio button is stored on its own, checked or not, whether or not it
                    // also sits in the group box handled above.
                    _config[RadioButtonFilter, rb.Name] = rb.Checked;
                }
            }
            // Save is called once, after all entries are set, so an exception in an earlier step
            // leaves the store unsaved.
            _config.Save();
        }

        /// <summary>
        /// Восстанавливает все настройки
        /// </summary>
        public void RestoreAllSettings()
        {
            // Mirrors SaveAllSettings: ConfUtl restores its part first, then the filter controls
            // are filled.
            ConfUtl.RestoreSettings(_config, _tblLayout, _form);
            RestoreFilter();
        }

        /// <summary>
        /// Восстанавливает настройки фильтра
        /// </summary>
        public void RestoreFilter()
        {
            // Every step runs inside one try. The first exception ends the restore, leaves the
            // later controls as they are and is not passed to the caller.
            try
            {
                if (_groupBox != null)
                {
                    // A missing entry becomes an empty name, and the group box is then left
                    // untouched.
                    String rbName = _config[ClientTableStyle, RadioButtonGroup] == null ? "" : (String)_config[ClientTableStyle, RadioButtonGroup];
                    if (!String.IsNullOrEmpty(rbName))
                    {
                        // The match is by Name among direct children only. Checking the button
                        // lets WinForms clear the other auto-check radio buttons in the same
                        // container.
                        System.Windows.Forms.RadioButton rb = _groupBox.Controls.OfType<System.Windows.Forms.RadioButton>().FirstOrDefault(p => { return p.Name == rbName; });
                        if (rb != null)
                        {
                            rb.Checked = true;
                        }
                    }
                }

                if (CheckBoxList != null)
                {
                    foreach (System.Windows.Forms.CheckBox cb in CheckBoxList)
                    {
                        // A missing entry leaves the box unchecked rather than unchanged.
                        cb.Checked = _config[CheckBoxFilter, cb.Name] != null && (bool)_config[CheckBoxFilter, cb.Name];
                    }
                }

                int? id = 0;
                if (ComboBoxList != null)
                {
                    foreach (System.Windows.Forms.ComboBox cb in ComboBoxList)
                    {
                        if (_config[ComboBoxFilter, cb.Name] is int)
                        {
                            // Only a stored boxed int is restored; an entry of any other type
                            // is skipped and the combo keeps its selection.
                            id = (int?)_config[ComboBoxFilter, cb.Name];
                            List<StateEntity> sst = cb.Items.OfType<StateEntity>().ToList();
                            List<DictionaryProperty> prop = cb.Items.OfType<DictionaryProperty>().ToList();
                            // Only combos holding DictionaryProperty items and no StateEntity
                            // items are restored. For example, a stored 7 selects the item whose
                            // NullableId is 7, while a combo of StateEntity items keeps its
                            // selection.
                            if (sst.Count == 0 && prop.Count != 0)
                            {
                                // Equals compares the boxed values; when no item matches, the
                                // current selection stays.
                                DictionaryProperty item = prop.FirstOrDefault(p => Equals(p.NullableId, id));
                                if (item != null)
                                    cb.SelectedItem = item;
                            }
                        }
                    }
                }

                if (DateTimePickerList != null)
                {
                    foreach (System.Windows.Forms.DateTimePicker dtp in DateTimePickerList)
                    {
                        // A missing entry keeps the picker's current value.
                        dtp.Value = _config[DateTimePickerFilter, dtp.Name] == null ? dtp.Value : Convert.ToDateTime(_config[DateTimePickerFilter, dtp.Name]);
                    }
                }
                if (MaskedTextBoxList != null)
                {
                    foreach (System.Windows.Forms.MaskedTextBox mtb in MaskedTextBoxList)
                    {
                        // Convert.ToString turns a missing entry into an empty string, so the box
                        // is cleared rather than left as it is.
                        mtb.Text = Convert.ToString(_config[MaskedTextFilter, mtb.Name]);
                    }
                }

                if (DateTimeDictionary != null)
                {
                    // The keys are copied first because writing through the indexer while
                    // enumerating Keys would throw InvalidOperationException.
                    List<String> keys = DateTimeDictionary.Keys.Select(p => p).ToList();
                    foreach (String s in keys)
                    {
                        // Only keys already in the dictionary are filled, and none are added. A
                        // key with no stored entry gets today's date.
                        DateTimeDictionary[s] = _config[DateTimeDictionaryFilter, s] == null ? DateTime.Today : Convert.ToDateTime(_config[DateTimeDictionaryFilter, s]);
                    }
                }
                if (TabControlList != null)
                {
                    foreach (System.Windows.Forms.TabControl tc in TabControlList)
                    {

                        int i = 0;
                        // A stored 2 becomes "2" and selects the third tab. A missing entry gives
                        // an empty string, the parse fails and the current tab stays.
                        if (Int32.TryParse(Convert.ToString(_config[TabControlFilter, tc.Name]), out i))
                        {
                            tc.SelectedIndex = i;
                        }
                    }
                }
                if (_radioButtonList != null)
                {
                    foreach (System.Windows.Forms.RadioButton rb in _radioButtonList)
                    {
                        // Only buttons with a stored entry are changed. This step runs after the
                        // group box step, so a stored per-button value can override the group
                        // selection.
                        if (_config[RadioButtonFilter, rb.Name] != null)
                            rb.Checked = Convert.ToBoolean(_config[RadioButtonFilter, rb.Name]);
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
