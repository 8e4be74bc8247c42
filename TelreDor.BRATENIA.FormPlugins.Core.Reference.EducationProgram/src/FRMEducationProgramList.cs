/*
 * Shows education program schedule records in an editable grid, narrowed by filter controls on the
 * top panel. RefreshView reads every filter control into a named parameter list and reloads the
 * grid from LoadEducationProgramByFilter. Save sends the rows returned by TruncateDataSources to
 * SaveEducationProgramLists. LoadData has to run before the grid is used: it fills both tri-state
 * combo boxes, attaches the grid-column lookup handlers and initialises the data source, while
 * InitializeComponent wires the top-panel handlers. A chosen SRO narrows which program types can
 * be picked, both in the filter and in each row, and changing it clears the program type that
 * depends on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.UI.Core.Controls.LightLookupColumn;


namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    /// <summary>
    /// Журнал Расписание Учебных Программ
    /// </summary>
    [FormKey("Журнал расписания учебных программ")]
    public class FRMEducationProgramList : AdvancedJournalForm
    {
        #region Контролы
        private VKComboBox cmbIsPublic;
        private LightLookUp lluEducationOrganizationId;
        private LightLookUp lluEducationProgramTypeId;
        private Label lblEducationOrganizationTypeId;
        private Label lblEducationProgramTypeId;
        private LightLookUp lluSROId;
        private Label lblIsPublic;
        private Label lblDateEnd;
        private Label lblDateBegin;
        private Label lblSROId;
        private NullableDateTimePicker dtDateEnd;
        private NullableDateTimePicker dtDateBegin;
        private VKComboBox cmbIsOutsideProgram;
        private Label lblIsOutsideProgram;
        private IContainer components;
        private LightLookupColumn colEducationProgramSROId;
        private LightLookupColumn colEducationProgramEducationalProgramTypeId;
        private LightLookupColumn colEducationProgramEducationalOrganizationId;
        private CalendarColumn colEducationProgramDateBegin;
        private CalendarColumn colEducationProgramDateEnd;
        private DataGridViewCheckBoxColumn colEducationProgramIsPublic;
        private DataGridViewCheckBoxColumn colEducationProgramIsOutsideProgram;
        private LightLookupColumn colEducationProgramEducationOrganizationContactId;
        private DataGridViewTextBoxColumn colEducationProgramPrintGroupNumber;
        private DataGridViewTextBoxColumn colEducationProgramEmpty;
        #endregion

        #region Поля

        /// <summary>
        /// Resolves the typed data access object through the base form on each read; RefreshView
        /// and Save go through it.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return base.GetDataAccess<DataAccess>();
            }
        }

        #endregion Поля с

        #region Свойства

        #region Фильтры

        /// <summary>
        /// Фильтр ИД СРО
        /// </summary>
        private int? FilterSROId
        {
            get
            {
                // The cast needs the lookup to hold either null or a boxed int; any other type
                // throws InvalidCastException.
                return (int?)lluSROId.SelectedValue;
            }
        }

        /// <summary>
        /// Фильтр ИД программы ПК
        /// </summary>
        private List<int> FilterEducationProgramTypeIds
        {
            get
            {
                // With nothing selected this returns null rather than an empty list. Each selected
                // item is cast to LV_EducationProgramType by the foreach, so the multi-select
                // lookup must hold items of that type.
                if (lluEducationProgramTypeId.SelectedItems.Count > 0)
                {
                    List<int> result = new List<int>();
                    foreach (LV_EducationProgramType item in lluEducationProgramTypeId.SelectedItems)
                    {
                        result.Add(item.Id);
                    }

                    return result;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Фильтр ИД учебного центра
        /// </summary>
        private int? FilterEducationOrganizationId
        {
            get
            {
                return (int?)lluEducationOrganizationId.SelectedValue;
            }
        }

        /// <summary>
        /// Фильтр начальной даты
        /// </summary>
        private DateTime? FilterDateBegin
        {
            get
            {
                // An unchecked picker means no lower bound, and the value it shows is ignored.
                return (dtDateBegin.Checked) ? dtDateBegin.Value : (DateTime?)null;
            }
        }

        /// <summary>
        /// Фильтр конечной даты
        /// </summary>
        private DateTime? FilterDateEnd
        {
            get
            {
                return (dtDateEnd.Checked) ? dtDateEnd.Value : (DateTime?)null;
            }
        }

        /// <summary>
        /// Фильтр признак публикации
        /// </summary>
        private bool? FilterIsPublic
        {
            get
            {
                // The combo is bound to NullableId from LoadData: null for "all", 1 for published,
                // 0 for not published. These map to null, true and false.
                int? selectedValue = (int?)cmbIsPublic.SelectedValue;
                if (selectedValue == 1 && selectedValue != null)
                    return true;
                if (selectedValue == 0 && selectedValue != null)
                    return false;
                return null;
            }
        }


        private bool? FilterIsOutsideProgram
        {
            get
            {
                // This mapping differs from FilterIsPublic: NullableId 1 ("all except outside
                // programs") gives false, 2 ("only outside programs") gives true, and null or any
                // other value gives null.
                int? selectedValue = (int?)cmbIsOutsideProgram.SelectedValue;
                if (selectedValue == 1 && selectedValue != null)
                    return false;
                if (selectedValue == 2 && selectedValue != null)
                    return true;
                return null;
            }
        }


        /// <summary>
        /// Фильтр параметров формы
        /// </summary>
        private FormParameterList FilterParameterList()
        {
            // An unset control still adds its parameter, with a null value, instead of leaving it
            // out. The values are read when this is called, so each refresh uses the current state
            // of the controls.
            return new FormParameterList()
            {
                new Parameter(){Name = "SROId", Value = FilterSROId},
                new Parameter(){Name = "EducationalOrganizationId", Value = FilterEducationOrganizationId},
                new Parameter(){Name = "EducationalProgramTypeId", Value = FilterEducationProgramTypeIds},
                new Parameter(){Name = "DateBegin", Value = FilterDateBegin},
                new Parameter(){Name = "DateEnd", Value = FilterDateEnd},
                new Parameter(){Name = "IsPublic", Value = FilterIsPublic},
                new Parameter(){Name = "IsOutsideProgram", Value = FilterIsOutsideProgram}
            };
        }

        #endregion Фильтры

        /// <summary>
        /// Текущий элемент программа ПК
        /// </summary>
        private T_EducationProgram CurrentEducationProgram
        {
            get
            {
                return base.GetCurrentItem<T_EducationProgram>();
            }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// Does nothing while the form is hidden, so the server is queried only for a visible form.
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible) 
                return;

            try
            {
                this.ReloadDataSource(this.DataAccess.LoadEducationProgramByFilter(this.FilterParameterList()));
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Обработчик события загрузки формы
        /// </summary>
        public override void LoadData()
        {
            // Row-level lookups are narrowed by the handlers attached here, each using values from
            // the current row.
            colEducationProgramEducationOrganizationContactId.BeforeLookUpFilter += colEducationProgramEducationOrganizationContactId_BeforeLookupFilter;

            // Id is the row key, and NullableId is the value FilterIsPublic reads. The "all" entry
            // carries null so that no publication filter is applied.
            var comboBoxSource = new List<DictionaryProperty>()
            {
                new DictionaryProperty() {Id = 0, NullableId = null, Value = "Все"},
                new DictionaryProperty() {Id = 1, NullableId = 1, Value = "Публикуется на сайте"},
                new DictionaryProperty() {Id = 2, NullableId = 0, Value = "Не публикуется на сайте"}
            };

            cmbIsPublic.DataSource = comboBoxSource;
            // Binding to NullableId rather than Id makes SelectedValue an int? that matches the
            // casts in the filter properties.
            cmbIsPublic.ValueMember = "NullableId";
            cmbIsPublic.DisplayMember = "Value";

            // The values here are null, 1 and 2, not 0 and 1, and FilterIsOutsideProgram decodes
            // them differently.
            var isOutsideProgramComboBoxSource = new List<DictionaryProperty>()
            {
                new DictionaryProperty() {Id = 0, NullableId = null, Value = "Все"},
                new DictionaryProperty() {Id = 1, NullableId = 1, Value = "Все кроме выездных программ"},
                new DictionaryProperty() {Id = 2, NullableId = 2, Value = "Только выездные программы"}
            };

            cmbIsOutsideProgram.DataSource = isOutsideProgramComboBoxSource;
            cmbIsOutsideProgram.ValueMember = "NullableId";
            cmbIsOutsideProgram.DisplayMember = "Value";
            
            colEducationProgramEducationalOrganizationId.BeforeLookUpFilter +=
                colEducationProgramEducationalOrganizationId_BeforeLookupFilter;

            colEducationProgramEducationalProgramTypeId.BeforeLookUpFilter +=
                colEducationProgramEducationalProgramTypeId_BeforeLookupFilter;

            // Binds the grid to T_EducationProgram items after the combos and handlers are ready.
            this.InitDataSource<T_EducationProgram>();
        }

        /// <summary>
        /// Обработчик события валидации формы
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            // Base validation runs first, and the checks below add their own field errors on top
            // of it.
            base.OnEntityValidate(e);

            var error = false;
            var educationProgam = e.StateEntity as T_EducationProgram;

            // An id of 0 means no organization has been chosen, so the field is required.
            if (educationProgam.EducationalOrganizationId == 0)
            {
                educationProgam.SetError("EducationalOrganizationId", "Необходимо выбрать образовательное учреждение!");
                error = true;
            }

            if (educationProgam.EducationalProgramTypeId == 0)
            {
                educationProgam.SetError("EducationalProgramTypeId", "Необходимо выбрать программу ПК!");
                error = true;
            }

            // A start later than the end marks both fields. Equal dates pass.
            if (educationProgam.DateBegin > educationProgam.DateEnd)
            {
                educationProgam.SetError("DateBegin", "Неверно указан диапазон дат!");
                educationProgam.SetError("DateEnd", "Неверно указан диапазон дат!");
                error = true;
            }

            if (error == true)
            {
                // Records the failed result and repaints the grid so the field errors set above
                // are drawn.
                e.AddErrorResult();

                dgvItems.Invalidate();
            }
        }

        /// <summary>
        /// Создание новой записи
        /// </summary>
        public override StateEntity CreateNew()
        {
            var currDate = DateTime.Today;
            // Only months 11 and 12 move to the next year, so the same day always exists there.
            // For example, day 20 of month 11 in year Y gives day 20 of month 11 in year Y+1,
            // while day 20 of month 10 stays in year Y. Both dates start equal, which passes
            // validation.
            var currYear = (currDate.Month > 10) ? (currDate.Year + 1) : currDate.Year;
            return new T_EducationProgram()
            {
                DateBegin = new DateTime(currYear, currDate.Month, currDate.Day),
                DateEnd = new DateTime(currYear, currDate.Month, currDate.Day),
                StatusId = 1
            };
        }

        /// <summary>
        /// Обработчик события сохранения формы
        /// </summary>
        public override bool Save()
        {
            try
            {
                // Any exception while saving is turned into a false result.
                this.DataAccess.SaveEducationProgramLists(base.TruncateDataSources<T_EducationProgram>());
            }
            catch (Exception exc)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// These overrides return true for every data source name, which allows saving, adding,
        /// copying and deleting rows.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        public FRMEducationProgramList()
        {
            // Builds the controls and wires the top-panel lookup, grid formatting and SRO change
            // handlers.
            InitializeComponent();
        }

        public override void OnModifiedChange(StateEventArgs e)
        {
            // When a row's SRO changes, its program type is reset to 0. The program type lookup is
            // filtered by SRO, and validation then requires a new choice. The base call comes
            // after the reset so the change is processed with it.
            switch (e.Name)
            {
                case "SROId":
                    var currentEntity = base.GetCurrentItem<T_EducationProgram>();
                    currentEntity.EducationalProgramTypeId = 0;

                    break;
            }

            base.OnModifiedChange(e);
        }

        #region InitializeComponent

        /// <summary>
        /// Disposes the designer container when called from Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind by DataPropertyName to T_EducationProgram properties. The program type
        /// filter lookup is multi-select, which FilterEducationProgramTypeIds depends on, and both
        /// date pickers show a checkbox that decides whether each date filter applies.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSROId = new System.Windows.Forms.Label();
            this.lblDateBegin = new System.Windows.Forms.Label();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.lblIsPublic = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEducationProgramTypeId = new System.Windows.Forms.Label();
            this.lblEducationOrganizationTypeId = new System.Windows.Forms.Label();
            this.lluEducationProgramTypeId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluEducationOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.cmbIsPublic = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.dtDateBegin = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.dtDateEnd = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblIsOutsideProgram = new System.Windows.Forms.Label();
            this.cmbIsOutsideProgram = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.colEducationProgramSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEducationProgramEducationalProgramTypeId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEducationProgramEducationalOrganizationId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEducationProgramDateBegin = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEducationProgramDateEnd = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEducationProgramIsPublic = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramIsOutsideProgram = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramEducationOrganizationContactId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEducationProgramPrintGroupNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramSROId,
            this.colEducationProgramEducationalProgramTypeId,
            this.colEducationProgramEducationalOrganizationId,
            this.colEducationProgramDateBegin,
            this.colEducationProgramDateEnd,
            this.colEducationProgramIsPublic,
            this.colEducationProgramIsOutsideProgram,
            this.colEducationProgramEducationOrganizationContactId,
            this.colEducationProgramPrintGroupNumber,
            this.colEducationProgramEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 147);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Size = new System.Drawing.Size(1278, 436);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            this.dgvItems.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellValueChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbIsOutsideProgram);
            this.pnlTop.Controls.Add(this.lblIsOutsideProgram);
            this.pnlTop.Controls.Add(this.dtDateEnd);
            this.pnlTop.Controls.Add(this.dtDateBegin);
            this.pnlTop.Controls.Add(this.cmbIsPublic);
            this.pnlTop.Controls.Add(this.lluEducationOrganizationId);
            this.pnlTop.Controls.Add(this.lluEducationProgramTypeId);
            this.pnlTop.Controls.Add(this.lblEducationOrganizationTypeId);
            this.pnlTop.Controls.Add(this.lblEducationProgramTypeId);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.lblIsPublic);
            this.pnlTop.Controls.Add(this.lblDateEnd);
            this.pnlTop.Controls.Add(this.lblDateBegin);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Size = new System.Drawing.Size(1278, 117);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblIsPublic, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEducationProgramTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEducationOrganizationTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluEducationProgramTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluEducationOrganizationId, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbIsPublic, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblIsOutsideProgram, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbIsOutsideProgram, 0);
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(437, 7);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 2;
            this.lblSROId.Text = "СРО:";
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.AutoSize = true;
            this.lblDateBegin.Location = new System.Drawing.Point(3, 87);
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.Size = new System.Drawing.Size(290, 13);
            this.lblDateBegin.TabIndex = 3;
            this.lblDateBegin.Text = "Начало очного этапа обучение попадает в диапазон с...";
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(467, 87);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(28, 13);
            this.lblDateEnd.TabIndex = 4;
            this.lblDateEnd.Text = "по...";
            // 
            // lblIsPublic
            // 
            this.lblIsPublic.AutoSize = true;
            this.lblIsPublic.Location = new System.Drawing.Point(684, 87);
            this.lblIsPublic.Name = "lblIsPublic";
            this.lblIsPublic.Size = new System.Drawing.Size(118, 13);
            this.lblIsPublic.TabIndex = 5;
            this.lblIsPublic.Text = "Публикация на сайте:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(607, 4);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(661, 20);
            this.lluSROId.TabIndex = 6;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblEducationProgramTypeId
            // 
            this.lblEducationProgramTypeId.AutoSize = true;
            this.lblEducationProgramTypeId.Location = new System.Drawing.Point(3, 60);
            this.lblEducationProgramTypeId.Name = "lblEducationProgramTypeId";
            this.lblEducationProgramTypeId.Size = new System.Drawing.Size(87, 13);
            this.lblEducationProgramTypeId.TabIndex = 7;
            this.lblEducationProgramTypeId.Text = "Программа ПК:";
            // 
            // lblEducationOrganizationTypeId
            // 
            this.lblEducationOrganizationTypeId.AutoSize = true;
            this.lblEducationOrganizationTypeId.Location = new System.Drawing.Point(437, 33);
            this.lblEducationOrganizationTypeId.Name = "lblEducationOrganizationTypeId";
            this.lblEducationOrganizationTypeId.Size = new System.Drawing.Size(164, 13);
            this.lblEducationOrganizationTypeId.TabIndex = 8;
            this.lblEducationOrganizationTypeId.Text = "Образовательное учреждение:";
            // 
            // lluEducationProgramTypeId
            // 
            this.lluEducationProgramTypeId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationProgramTypeId.IsMultiSelect = true;
            this.lluEducationProgramTypeId.Location = new System.Drawing.Point(96, 56);
            this.lluEducationProgramTypeId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationProgramTypeInfo;
            this.lluEducationProgramTypeId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationProgramTypeId.MaxLenght = 32767;
            this.lluEducationProgramTypeId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationProgramTypeId.Multiline = false;
            this.lluEducationProgramTypeId.MustHaveNullableValue = true;
            this.lluEducationProgramTypeId.Name = "lluEducationProgramTypeId";
            this.lluEducationProgramTypeId.SelectedValue = null;
            this.lluEducationProgramTypeId.Size = new System.Drawing.Size(1172, 20);
            this.lluEducationProgramTypeId.TabIndex = 9;
            this.lluEducationProgramTypeId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEducationProgramTypeId_BeforeLookUpFilter);
            // 
            // lluEducationOrganizationId
            // 
            this.lluEducationOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationOrganizationId.Location = new System.Drawing.Point(607, 30);
            this.lluEducationOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationOrganizationInfo ;
            this.lluEducationOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationOrganizationId.MaxLenght = 32767;
            this.lluEducationOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationOrganizationId.Multiline = false;
            this.lluEducationOrganizationId.MustHaveNullableValue = true;
            this.lluEducationOrganizationId.Name = "lluEducationOrganizationId";
            this.lluEducationOrganizationId.SelectedValue = null;
            this.lluEducationOrganizationId.Size = new System.Drawing.Size(661, 20);
            this.lluEducationOrganizationId.TabIndex = 10;
            this.lluEducationOrganizationId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEducationOrganizationId_BeforeLookUpFilter);
            // 
            // cmbIsPublic
            // 
            this.cmbIsPublic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsPublic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIsPublic.FormattingEnabled = true;
            this.cmbIsPublic.Location = new System.Drawing.Point(808, 84);
            this.cmbIsPublic.Name = "cmbIsPublic";
            this.cmbIsPublic.Size = new System.Drawing.Size(148, 21);
            this.cmbIsPublic.TabIndex = 13;
            // 
            // dtDateBegin
            // 
            this.dtDateBegin.BackColor = System.Drawing.Color.White;
            this.dtDateBegin.Checked = false;
            this.dtDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateBegin.Location = new System.Drawing.Point(295, 84);
            this.dtDateBegin.Name = "dtDateBegin";
            this.dtDateBegin.NullableValue = null;
            this.dtDateBegin.ShowCheckBox = true;
            this.dtDateBegin.Size = new System.Drawing.Size(166, 20);
            this.dtDateBegin.TabIndex = 14;
            this.dtDateBegin.ToDateTimePicker = null;
            // 
            // dtDateEnd
            // 
            this.dtDateEnd.BackColor = System.Drawing.Color.White;
            this.dtDateEnd.Checked = false;
            this.dtDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateEnd.Location = new System.Drawing.Point(501, 84);
            this.dtDateEnd.Name = "dtDateEnd";
            this.dtDateEnd.NullableValue = null;
            this.dtDateEnd.ShowCheckBox = true;
            this.dtDateEnd.Size = new System.Drawing.Size(166, 20);
            this.dtDateEnd.TabIndex = 15;
            this.dtDateEnd.ToDateTimePicker = null;
            // 
            // lblIsOutsideProgram
            // 
            this.lblIsOutsideProgram.AutoSize = true;
            this.lblIsOutsideProgram.Location = new System.Drawing.Point(962, 87);
            this.lblIsOutsideProgram.Name = "lblIsOutsideProgram";
            this.lblIsOutsideProgram.Size = new System.Drawing.Size(125, 13);
            this.lblIsOutsideProgram.TabIndex = 16;
            this.lblIsOutsideProgram.Text = "Выездные программы:";
            // 
            // cmbIsOutsideProgram
            // 
            this.cmbIsOutsideProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsOutsideProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIsOutsideProgram.FormattingEnabled = true;
            this.cmbIsOutsideProgram.Location = new System.Drawing.Point(1093, 83);
            this.cmbIsOutsideProgram.Name = "cmbIsOutsideProgram";
            this.cmbIsOutsideProgram.Size = new System.Drawing.Size(175, 21);
            this.cmbIsOutsideProgram.TabIndex = 17;
            // 
            // colEducationProgramSROId
            // 
            this.colEducationProgramSROId.DataPropertyName = "SROId";
            this.colEducationProgramSROId.GetOnlyMode = false;
            this.colEducationProgramSROId.HeaderText = "СРО";
            this.colEducationProgramSROId.IsClearable = true;
            this.colEducationProgramSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colEducationProgramSROId.MinimumWidth = 120;
            this.colEducationProgramSROId.MustHaveNullableValue = true;
            this.colEducationProgramSROId.Name = "colEducationProgramSROId";
            this.colEducationProgramSROId.NullableValueString = "Все";
            this.colEducationProgramSROId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramSROId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramSROId.Width = 120;
            // 
            // colEducationProgramEducationalProgramTypeId
            // 
            this.colEducationProgramEducationalProgramTypeId.DataPropertyName = "EducationalProgramTypeId";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramEducationalProgramTypeId.DefaultCellStyle = dataGridViewCellStyle1;
            this.colEducationProgramEducationalProgramTypeId.GetOnlyMode = false;
            this.colEducationProgramEducationalProgramTypeId.HeaderText = "Программа ПК";
            this.colEducationProgramEducationalProgramTypeId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationProgramTypeInfo;
            this.colEducationProgramEducationalProgramTypeId.MinimumWidth = 400;
            this.colEducationProgramEducationalProgramTypeId.Name = "colEducationProgramEducationalProgramTypeId";
            this.colEducationProgramEducationalProgramTypeId.NullableValueString = "Выберите программу ПК";
            this.colEducationProgramEducationalProgramTypeId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramEducationalProgramTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramEducationalProgramTypeId.Width = 400;
            // 
            // colEducationProgramEducationalOrganizationId
            // 
            this.colEducationProgramEducationalOrganizationId.DataPropertyName = "EducationalOrganizationId";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramEducationalOrganizationId.DefaultCellStyle = dataGridViewCellStyle2;
            this.colEducationProgramEducationalOrganizationId.GetOnlyMode = false;
            this.colEducationProgramEducationalOrganizationId.HeaderText = "Образовательное учреждение";
            this.colEducationProgramEducationalOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationOrganizationInfo;
            this.colEducationProgramEducationalOrganizationId.MinimumWidth = 200;
            this.colEducationProgramEducationalOrganizationId.Name = "colEducationProgramEducationalOrganizationId";
            this.colEducationProgramEducationalOrganizationId.NullableValueString = "Выберите образовательное учреждение";
            this.colEducationProgramEducationalOrganizationId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramEducationalOrganizationId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramEducationalOrganizationId.Width = 200;
            // 
            // colEducationProgramDateBegin
            // 
            this.colEducationProgramDateBegin.DataPropertyName = "DateBegin";
            this.colEducationProgramDateBegin.HeaderText = "Начало очного этапа обучения";
            this.colEducationProgramDateBegin.MinimumWidth = 130;
            this.colEducationProgramDateBegin.Name = "colEducationProgramDateBegin";
            this.colEducationProgramDateBegin.ShowCheckBox = false;
            this.colEducationProgramDateBegin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramDateBegin.UseDetailedTime = false;
            this.colEducationProgramDateBegin.UseTime = false;
            this.colEducationProgramDateBegin.Width = 130;
            // 
            // colEducationProgramDateEnd
            // 
            this.colEducationProgramDateEnd.DataPropertyName = "DateEnd";
            this.colEducationProgramDateEnd.HeaderText = "Окончание очного этапа обучения";
            this.colEducationProgramDateEnd.MinimumWidth = 130;
            this.colEducationProgramDateEnd.Name = "colEducationProgramDateEnd";
            this.colEducationProgramDateEnd.ShowCheckBox = false;
            this.colEducationProgramDateEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramDateEnd.UseDetailedTime = false;
            this.colEducationProgramDateEnd.UseTime = false;
            this.colEducationProgramDateEnd.Width = 130;
            // 
            // colEducationProgramIsPublic
            // 
            this.colEducationProgramIsPublic.DataPropertyName = "IsPublic";
            this.colEducationProgramIsPublic.HeaderText = "Публикуется";
            this.colEducationProgramIsPublic.MinimumWidth = 80;
            this.colEducationProgramIsPublic.Name = "colEducationProgramIsPublic";
            this.colEducationProgramIsPublic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramIsPublic.Width = 80;
            // 
            // colEducationProgramIsOutsideProgram
            // 
            this.colEducationProgramIsOutsideProgram.DataPropertyName = "IsOutsideProgram";
            this.colEducationProgramIsOutsideProgram.HeaderText = "Выездной поток";
            this.colEducationProgramIsOutsideProgram.Name = "colEducationProgramIsOutsideProgram";
            this.colEducationProgramIsOutsideProgram.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramIsOutsideProgram.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEducationProgramEducationOrganizationContactId
            // 
            this.colEducationProgramEducationOrganizationContactId.DataPropertyName = "EducationOrganizationContactId";
            this.colEducationProgramEducationOrganizationContactId.GetOnlyMode = false;
            this.colEducationProgramEducationOrganizationContactId.HeaderText = "Контактное лицо";
            this.colEducationProgramEducationOrganizationContactId.IsClearable = true;
            this.colEducationProgramEducationOrganizationContactId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationOrganizationContactInfo;
            this.colEducationProgramEducationOrganizationContactId.MinimumWidth = 300;
            this.colEducationProgramEducationOrganizationContactId.MustHaveNullableValue = true;
            this.colEducationProgramEducationOrganizationContactId.Name = "colEducationProgramEducationOrganizationContactId";
            this.colEducationProgramEducationOrganizationContactId.NullableValueString = "Не выбрано";
            this.colEducationProgramEducationOrganizationContactId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramEducationOrganizationContactId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEducationProgramEducationOrganizationContactId.Width = 300;
            // 
            // colEducationProgramPrintGroupNumber
            // 
            this.colEducationProgramPrintGroupNumber.DataPropertyName = "PrintGroupNumber";
            this.colEducationProgramPrintGroupNumber.HeaderText = "Номер группы (для ВУЗа)";
            this.colEducationProgramPrintGroupNumber.Name = "colEducationProgramPrintGroupNumber";
            // 
            // colEducationProgramEmpty
            // 
            this.colEducationProgramEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramEmpty.HeaderText = "";
            this.colEducationProgramEmpty.Name = "colEducationProgramEmpty";
            // 
            // FRMEducationProgramList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1280, 606);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMEducationProgramList";
            this.Text = "Журнал расписания учебных программ";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void colEducationProgramEducationalOrganizationId_BeforeLookupFilter(object sender, DictionaryEventArgs e)
        {
            // When the lookup supplies a parameter list, the organization column offers only
            // entries with IsEducationalCenter set to true.
            if (e.FormParametrList != null)
            {
                var entity = base.GetCurrentItem<T_EducationProgram>();

                e.FormParametrList.AddRange(new Parameter[]
                    {
                        new Parameter(){Name = "IsEducationalCenter", Value = true}
                    });
            }
        }

        private void colEducationProgramEducationalProgramTypeId_BeforeLookupFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                var entity = base.GetCurrentItem<T_EducationProgram>();

                // A row's program type choices are limited to the row's own SRO and to active
                // types.
                e.FormParametrList.AddRange(new Parameter[]
                    {
                        new Parameter(){Name = "SROId", Value = entity.SROId},
                        new Parameter(){Name = "IsActive", Value = true}
                    });
            }
        }

        /// <summary>
        /// Обработчик события перед фильтрацией 
        /// образовательных организаций низовых элементов управления
        /// </summary>
        private void lluEducationOrganizationId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Applies the same educational-centre restriction to the top filter lookup as to the
            // grid column.
            if (e.FormParametrList != null)
            {
                var entity = base.GetCurrentItem<T_EducationProgram>();

                e.FormParametrList.AddRange(new Parameter[]
                    {
                        new Parameter(){Name = "IsEducationalCenter", Value = true}
                    });
            }
        }

        /// <summary>
        /// Обработчик события перед фильтрацией 
        /// образовательных программ
        /// </summary>
        private void lluEducationProgramTypeId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                var entity = base.GetCurrentItem<T_EducationProgram>();

                // Program types in the filter are narrowed by the SRO chosen in the filter, which
                // may be null.
                e.FormParametrList.AddRange(new Parameter[]
                    {
                        new Parameter(){Name = "SROId", Value = this.FilterSROId}
                    });
            }
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears the program type filter and its selection whenever the SRO filter changes, so
            // types chosen under a previous SRO do not remain selected.
            lluEducationProgramTypeId.ClearFilter();
            lluEducationProgramTypeId.SelectItem(null);
        }

        private void dgvItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A row or column index of -1 means a header cell, which has no bound item.
            if ((e.RowIndex == -1) || (e.ColumnIndex == -1))
                return;

            var entity = dgvItems.Rows[e.RowIndex].DataBoundItem as T_EducationProgram;

            // Outside programs take priority over published ones. The final branch restores the
            // default background so a row that stops matching either case loses its colour.
            if (entity.IsOutsideProgram == true)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramIsOutsideProgramColor;
            }
            else if (entity.WasPublished == true)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramWasPublishedColor;
            }
            else
            {
                e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
            }
        }

        private void colEducationProgramEducationOrganizationContactId_BeforeLookupFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                var entity = base.GetCurrentItem<T_EducationProgram>();

                // Contact choices are limited to the organization chosen in the current row.
                e.FormParametrList.AddRange(new Parameter[]
                    {
                        new Parameter(){Name = "EducationOrganizationId", Value = entity.EducationalOrganizationId}
                    });
            }
        }


    }

}
