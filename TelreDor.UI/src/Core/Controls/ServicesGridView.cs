/*
 * Shows a list of services in a grid whose rows are either category separators or service rows,
 * with four nullable check columns marking each service's kind. The constructor fixes grid
 * behaviour and default styles and then calls InitColumns, which adds and configures the columns.
 * The four check columns bind to property names built from ServicesCheckState, so changing that
 * property rebinds them. Formatting styles each row by whether its hidden ServiceId cell is null,
 * and a null check cell is hidden and cannot be edited. When IsOneKindSelected is true, checking
 * one kind clears the other non-null kinds in that row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Helpers;
using TelreDor.UI.Core.Controls.Columns;

namespace TelreDor.UI.Core.Controls
{
	[Designer(typeof(ControlDesigner))]
	public class ServicesGridView : CoreDataGridView
	{
		#region Константы
		/// <summary>
		/// Column names used both to build the columns and as case labels in the cell event
		/// overrides, so a rename must stay in step with both.
		/// </summary>
		private const string _colCode = "colCode";
		private const string _colName = "colName";
		private const string _colIsSimple = "colIsSimple";
		private const string _colIsDangerous = "colIsDangerous";
		private const string _colIsUnique = "colIsUnique";
		private const string _colIsAtom = "colIsAtom";
		private const string _colServiceId = "colServiceId";

		#endregion

		#region Поля

		/// <summary>
		/// Chooses the data property names the four check columns bind to; see the
		/// ServicesCheckState setter.
		/// </summary>
		private EServicesCheckState _servicesCheckState;
		private Color _categoryForeColor;
		private Color _categoryBackColor;
		private Font _categoryFont;
		/// <summary>
		/// The bold font built in the constructor; only this font is disposed by this control, not
		/// one later assigned through CategoryFont.
		/// </summary>
		private Font _ownCategoryFont;

		private Color _serviceForeColor;
		private Color _serviceBackColor;
		private Font _serviceFont;
		/// <summary>
		/// When true, OnCellValueChanged keeps at most one of the four check kinds set in a row.
		/// </summary>
		private bool _isOneKindSelected;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Свойства

		/// <summary>
		/// Вид проверки
		/// </summary>
		[DefaultValue(EServicesCheckState.Applicated)]
		public EServicesCheckState ServicesCheckState
		{
			get => _servicesCheckState;
			set {
				// The suffixes here must match those used in InitColumns. If GetString yields a
				// name N, the columns bind to N, NDangerous, NUnique and NAtom.
				_servicesCheckState = value;
				string stateValue = _servicesCheckState.GetString();
                colIsSimple.DataPropertyName = stateValue;
                colIsDangerous.DataPropertyName = stateValue + "Dangerous";
                colIsUnique.DataPropertyName = stateValue + "Unique";
                colIsAtom.DataPropertyName = stateValue + "Atom";
            }
		}

		#region ManualStyle

		/// <summary>
		/// Пометка для разделительной строки
		/// </summary>
		[Category("ManualStyle")]
		public Color CategoryForeColor
		{
			get => this._categoryForeColor;
			set => this._categoryForeColor = value;
		}
		/// <summary>
		/// Пометка для разделительной строки
		/// </summary>
		[Category("ManualStyle")]
		public Color CategoryBackColor
		{
			get => this._categoryBackColor;
			set => this._categoryBackColor = value;
		}
		/// <summary>
		/// Пометка для разделительной строки
		/// </summary>
		[Category("ManualStyle")]
		public Font CategoryFont
		{
			get => this._categoryFont;
			set => this._categoryFont = value;
		}

		/// <summary>
		/// Пометка для строки работы
		/// </summary>
		[Category("ManualStyle")]
		public Color ServiceForeColor
		{
			get => this._serviceForeColor;
			set => this._serviceForeColor = value;
		}
		/// <summary>
		/// Пометка для строки работы
		/// </summary>
		[Category("ManualStyle")]
		public Color ServiceBackColor
		{
			get => this._serviceBackColor;
			set => this._serviceBackColor = value;
		}
		/// <summary>
		/// Пометка для строки работы
		/// </summary>
		[Category("ManualStyle")]
		public Font ServiceFont
		{
			get => this._serviceFont;
			set => this._serviceFont = value;
		}

		#endregion ManualStyle

		/// <summary>
		/// Выбрано место проведения обслуживания, при условии, 
		/// что область применения "В эксплуатации"
		/// </summary>
		[DefaultValue(false)]
		[Category("ManualStyle")]
		public bool IsOneKindSelected
		{
			get => this._isOneKindSelected;
			set => this._isOneKindSelected = value;
		}
		#endregion

		#region Вложенные компоненты

		/// <summary>
		/// Column instances are created with the control so that the visibility properties and
		/// InitColumns can use them before the grid holds any columns.
		/// </summary>
		private DataGridViewTextBoxColumn colCode = new DataGridViewTextBoxColumn();
		private DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
		private DataGridViewTextBoxColumn colServiceId = new DataGridViewTextBoxColumn();
		/// <summary>
		/// Each NullableCheckBoxColumn cell may hold null, which this control treats as not
		/// applicable: the box is hidden and editing is cancelled.
		/// </summary>
		private NullableCheckBoxColumn colIsSimple = new NullableCheckBoxColumn();
        private NullableCheckBoxColumn colIsUnique = new NullableCheckBoxColumn();
        private NullableCheckBoxColumn colIsDangerous = new NullableCheckBoxColumn();
		private NullableCheckBoxColumn colIsAtom = new NullableCheckBoxColumn();
		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор
		/// </summary>
		public ServicesGridView()
		{
            InitializeComponent();
			// Columns are built by InitColumns, so automatic column generation from the data
			// source is turned off.
			this.AutoGenerateColumns = false;
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.AllowUserToResizeRows = false;
			this.AllowUserToOrderColumns = false;
			this.RowHeadersVisible = false;
			this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			
			this.CategoryForeColor = System.Drawing.Color.Blue;
			// Category and service styles start from the grid's default cell style; only the
			// category font is a new bold copy and the category text is blue.
			this.CategoryBackColor = this.DefaultCellStyle.BackColor;
			// The style is OR-ed with Bold so an italic or underlined default font stays so and
			// only gains weight.
			this._ownCategoryFont = new System.Drawing.Font(this.DefaultCellStyle.Font, 
				this.DefaultCellStyle.Font.Style | System.Drawing.FontStyle.Bold);
			this.CategoryFont = this._ownCategoryFont;

			this.ServiceForeColor = this.DefaultCellStyle.ForeColor;
			this.ServiceBackColor = this.DefaultCellStyle.BackColor;
			this.ServiceFont = this.DefaultCellStyle.Font;

			// Runs last so that the style defaults above are set before columns exist and
			// formatting can run.
			this.InitColumns();
		}

		private void InitTextBoxColumn(
			DataGridViewTextBoxColumn column, string name, string propertyName, string headerText, int maxInputLength, DataGridViewColumnSortMode sortMode, bool readOnly, bool isVisible)
		{
			column.DataPropertyName = propertyName;
			column.HeaderText = headerText;
			column.MaxInputLength = maxInputLength;
			column.Name = name;
			column.SortMode = sortMode;
			column.ReadOnly = readOnly;
			column.Visible = isVisible;
        }

		private void InitCheckBoxColumn(NullableCheckBoxColumn column, string name, string propertyName, 
			string headerText, DataGridViewColumnSortMode sortMode, bool readOnly, bool isVisible
			)
		{
			column.DataPropertyName = propertyName;
			column.HeaderText = headerText;
			column.Name = name;
			column.SortMode = sortMode;
			column.ReadOnly = readOnly;
			// Every check column gets the same fixed width of 80.
			column.Width = 80;
			column.Visible = isVisible;
		}
        #endregion


        #region Свойства
        /// <summary>
        /// Колонка 'Простая' видна
        /// </summary>
        public bool IsSimpleVisible
		{
			get => colIsSimple.Visible;
			set => colIsSimple.Visible = value;
		}

		/// <summary>
		/// Колонка 'Особоопасная' видна
		/// </summary>
		public bool IsDangerousVisible
		{
			get => colIsDangerous.Visible;
			set => colIsDangerous.Visible = value;
		}

		/// <summary>
		/// Колонка 'Уникальная' видна
		/// </summary>
		public bool IsUniqueVisible
		{
			get => colIsUnique.Visible;
			set => colIsUnique.Visible = value;
		}

		/// <summary>
		/// Колонка 'Атомная' видна
		/// </summary>
		public bool IsAtomVisible
		{
			get => colIsAtom.Visible;
			set => colIsAtom.Visible = value;
		}

        #endregion

        #region Переопределять здесь

        private void CheckContains<TColumnType>(DataGridViewColumn column, string colName) where TColumnType : DataGridViewColumn
		{
            if (Columns.Contains(colName))
            {
                if (Columns[colName] is TColumnType sameCol)
                {
                    column = sameCol;
                }
            }
        }

		/// <summary>
		/// The base handler runs only while InitColumns adds its own columns; columns added from
		/// elsewhere skip base handling.
		/// </summary>
		protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
		{
			if (this._isSelfColumnAdded)
				base.OnColumnAdded(e);
		}

		/// <summary>
		/// Инициализация столбцов
		/// </summary>
		protected virtual void InitColumns()
		{
            CheckContains <DataGridViewTextBoxColumn>(this.colCode, _colCode);
            CheckContains<DataGridViewTextBoxColumn>(this.colName, _colName);
            CheckContains<DataGridViewTextBoxColumn>(this.colServiceId, _colServiceId);
            CheckContains<NullableCheckBoxColumn>(this.colIsSimple, _colIsSimple);
            CheckContains<NullableCheckBoxColumn>(this.colIsDangerous, _colIsDangerous);
            CheckContains<NullableCheckBoxColumn>(this.colIsUnique, _colIsUnique);
            CheckContains<NullableCheckBoxColumn>(this.colIsAtom, _colIsAtom);

            try
            {
                // Set just before AddRange so OnColumnAdded passes these columns to the base
                // handler; the finally block resets it even if AddRange throws.
                this._isSelfColumnAdded = true;
                // Check columns are added before the text columns, so they appear leftmost.
                this.Columns.AddRange(this.colIsSimple, this.colIsUnique, this.colIsDangerous, this.colIsAtom, 
                    this.colCode, this.colName, this.colServiceId
                    );
			}
            finally
            {
                this._isSelfColumnAdded = false;
            }

            this.InitTextBoxColumn(this.colCode, _colCode, "Code", "Код", 50, DataGridViewColumnSortMode.NotSortable, true, true);
			this.InitTextBoxColumn(this.colName, _colName, "Name", "Наименование", 255, DataGridViewColumnSortMode.NotSortable, true, true);
			// ServiceId stays hidden but must exist: OnCellFormatting reads it to tell category
			// rows (null) from service rows.
			this.InitTextBoxColumn(this.colServiceId, _colServiceId, "ServiceId", "id работы", 20, DataGridViewColumnSortMode.NotSortable, true, false);

			// Name fills the remaining width, since the other columns have fixed or default
			// widths.
			this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			string stateValue = _servicesCheckState.GetString();
			// The visibility argument reads the column's current Visible value, so a value set
			// earlier through IsSimpleVisible and the like is kept.
			this.InitCheckBoxColumn(this.colIsSimple, _colIsSimple, stateValue, "Простая", DataGridViewColumnSortMode.NotSortable, false, this.IsSimpleVisible);
			this.InitCheckBoxColumn(this.colIsUnique, _colIsUnique, stateValue + "Unique", "Уникальная", DataGridViewColumnSortMode.NotSortable, false, this.IsUniqueVisible);
			this.InitCheckBoxColumn(this.colIsDangerous, _colIsDangerous, stateValue + "Dangerous", "Особоопасная", DataGridViewColumnSortMode.NotSortable, false, this.IsDangerousVisible);
			this.InitCheckBoxColumn(this.colIsAtom, _colIsAtom, stateValue + "Atom", "Атомная", DataGridViewColumnSortMode.NotSortable, false, this.IsAtomVisible);
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			switch (this.Columns[e.ColumnIndex].Name)
			{
				case _colIsSimple:
				case _colIsUnique:
				case _colIsDangerous:
				case _colIsAtom:
					{
						// A null cell marks a kind that does not apply to the row, so the edit is
						// refused.
						if (Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
						{
							e.Cancel = true;
						}
						break;
					}
			}
			base.OnCellBeginEdit(e);
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
            switch (this.Columns[e.ColumnIndex].Name)
            {
                case _colCode:
                case _colName:
                    {
                        // A row whose ServiceId is null is a category separator and gets the
                        // category font and colours; any other row gets the service style.
                        if (colServiceId != null)
						{
							var value = this.Rows[e.RowIndex].Cells[this.colServiceId.Index].Value;
							if (value == null)
							{
								this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.Font = this.CategoryFont;
								this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = this.CategoryForeColor;
								this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = this.CategoryBackColor;
								// Ends the switch so the service style below is not applied over
								// the category style.
								break;
							}
							this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.Font = this.ServiceFont;
							this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = this.ServiceForeColor;
							this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = this.ServiceBackColor;
						}
                        break;
                    }
                case _colIsSimple:
                case _colIsUnique:
                case _colIsDangerous:
                case _colIsAtom:
                    {
                        // Painting the foreground in the background colour hides the check glyph
                        // for a null cell, matching the edit block in OnCellBeginEdit.
                        if (e.Value == null)
                        {
                            this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor =
                                this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor;
                        }
                        break;
                    }
            }

            base.OnCellFormatting(e);
		}
		
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
			try
			{
				// Writes made below can raise this handler again; a nested call that finds the
				// flag set skips the switch, and a call that does run it sees only false written
				// values, which clear nothing.
				if (!this._isCheckProcessed)
				{
					this._isCheckProcessed = true;
					// Clearing happens only when the changed cell became true. For example,
					// checking Unique in a row where Simple is true and Atom is null sets Simple
					// to false and leaves Atom null.
					if (this.IsOneKindSelected)
					{
						switch (this.Columns[e.ColumnIndex].Name)
						{
							case _colIsSimple:
								{
									if ((bool)Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
                                    {		
										this.SetCheckValue(e.RowIndex, this.colIsUnique.Index, false);
										this.SetCheckValue(e.RowIndex, this.colIsDangerous.Index, false);
										this.SetCheckValue(e.RowIndex, this.colIsAtom.Index, false);
									}
									break;
								}
							case _colIsUnique:
								{
									if ((bool)Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
                                    {
										this.SetCheckValue(e.RowIndex, this.colIsSimple.Index, false);
										this.SetCheckValue(e.RowIndex, this.colIsDangerous.Index, false);
										this.SetCheckValue(e.RowIndex, this.colIsAtom.Index, false);
									}
									break;
								}
							case _colIsDangerous:
								{
									if ((bool)Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
                                    {
										this.SetCheckValue(e.RowIndex, this.colIsUnique.Index, false);
										this.SetCheckValue(e.RowIndex, this.colIsSimple.Index, false);
										this.SetCheckValue(e.RowIndex, this.colIsAtom.Index, false);
									}
									break;
								}
							case _colIsAtom:
								{
									if ((bool)Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
                                    {
										this.SetCheckValue(e.RowIndex, this.colIsUnique.Index, false);
										this.SetCheckValue(e.RowIndex, this.colIsDangerous.Index, false);
										this.SetCheckValue(e.RowIndex, this.colIsSimple.Index, false);
									}
									break;
								}
						}
					}
				}
			}
			finally
			{
				// Reset in finally so an exception while clearing does not leave the handler stuck
				// skipping later changes.
				this._isCheckProcessed = false;
			}
			// The base handler runs for every change, including nested ones, after the clearing
			// logic.
			base.OnCellValueChanged(e);
		}

		private Boolean _isSelfColumnAdded = false;
		private bool _isCheckProcessed;
		/// <summary>
		/// Null cells are left as they are, so a kind that does not apply never becomes false and
		/// stays hidden.
		/// </summary>
		private void SetCheckValue(int rowIndex, int colIndex, object check)
		{
			if (Rows[rowIndex].Cells[colIndex].Value != null)
			{
				Rows[rowIndex].Cells[colIndex].Value = check;
			}
		}
		#endregion

		#region IDisposable 
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
			// The owned bold font is disposed after the base dispose and then set to null, so a
			// second dispose call does not dispose it twice.
			if (disposing && (_ownCategoryFont != null))
			{
				_ownCategoryFont.Dispose();
				_ownCategoryFont = null;
			}
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
        }

		#endregion

    }
}
