/*
 * Shows a read-only report of how many works each organization performs, with its SRO, name and
 * INN, filtered by an SRO picked in a lookup and by organization and INN text typed above the
 * grid. LoadData prepares a data source of V_MemberEntryServiceCount rows. RefreshView then reads
 * the three filter controls through the private Filter properties, sends them to
 * DataAccess.LoadMemberEntryServiceCountByFilter and reloads that source with the result. Adding,
 * editing, copying, deleting and saving are turned off both in the overrides and in the toolbar
 * setup, so the grid is only ever filled by RefreshView.
 */
namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    #region

    using System;
    using System.Windows.Forms;

    using TelreDor.UI.Core.Attributes;
    using TelreDor.UI.Core.Controls.Base;
    using TelreDor.UI.Core.Events;
    using TelreDor.UI.Core.Forms.WinForm;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.LightLookUpView;
    using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

    #endregion

    /// <summary>
    /// Отчет по кол-во работ в разрезе участников
    /// </summary>
    [FormKey("Общее кол-во работ, выполняемых организациями")]
    public class FRMMemberEntryServiceCountList : AdvancedJournalForm
    {
        #region Fields

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblOrganization;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceSROName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceINN;
        /// <summary>
        /// Despite its name, this column is bound to the ServiceCount property and shows the count
        /// of works.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceDeletedServiceList;
        /// <summary>
        /// Unbound and empty-headed column that takes the leftover grid width because its
        /// AutoSizeMode is Fill.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;

        /// <summary>
        ///     Контейнер компонентов формы.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="FRMMemberEntryServiceCountList"/> class.
        /// </summary>
        public FRMMemberEntryServiceCountList()
        {
            // Only builds the controls; no rows are loaded until RefreshView runs.
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the data access.
        /// </summary>
        /// <value>The data access.</value>
        private DataAccess DataAccess
        {
            get
            {
                // Typed as this plugin's DataAccess so that LoadMemberEntryServiceCountByFilter
                // can be called on it.
                return this.GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Gets the filter SRO id.
        /// </summary>
        /// <value>The filter SRO id.</value>
        private int? FilterSROId
        {
            get
            {
                // Gives null when nothing is picked, which is also the lookup's initial value; a
                // selected value that is not a boxed int makes this cast throw
                // InvalidCastException.
                return (int?)this.lluSROId.SelectedValue;
            }
        }

        /// <summary>
        /// Gets the filter organization.
        /// </summary>
        /// <value>The filter organization.</value>
        private string FilterOrganization
        {
            get
            {
                // Passed on as typed, so an empty box yields an empty string, not null.
                return this.vtbOrganization.Text;
            }
        }

        /// <summary>
        /// Gets the filter INN.
        /// </summary>
        /// <value>The filter INN.</value>
        private string FilterINN
        {
            get
            {
                return this.vtbINN.Text;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Обновление формы
        /// </summary>
        public override void RefreshView()
        {
            // A hidden form skips the server call entirely and keeps its current rows.
            if (!this.Visible)
            {
                return;
            }

            // Any exception from the load or the reload is caught here and not rethrown, so the
            // grid keeps its previous rows.
            try
            {
                // For example, SRO id 12 picked, organization box empty and INN "7701" give the
                // call (12, "", "7701").
                this.ReloadDataSource(
                    this.DataAccess.LoadMemberEntryServiceCountByFilter(
                        this.FilterSROId,
                        this.FilterOrganization,
                        this.FilterINN));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Создание объекта
        /// </summary>
        /// <returns>Новый объект</returns>
        public override StateEntity CreateNew()
        {
            // Builds the same row type that LoadData registers, even though AddingNewAllow keeps
            // new rows from being added.
            return new V_MemberEntryServiceCount();
        }

        /// <summary>
        /// Загрузка данных
        /// </summary>
        public override void LoadData()
        {
            // Must run before RefreshView, so that ReloadDataSource has a
            // V_MemberEntryServiceCount source to fill.
            this.InitDataSource<V_MemberEntryServiceCount>();
        }

        /// <summary>
        /// Сохранение изменений
        /// </summary>
        /// <returns>Результат операции</returns>
        public override bool Save()
        {
            return false;
        }

        /// <summary>
        /// Валидация данных
        /// </summary>
        /// <param name="e">Аргументы события</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        /// <summary>
        /// Фильтр доступности операции сохранения
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Тру, если можно сохранять данные</returns>
        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Простой журнал (без отельных окон редактирования)
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Тру, если журнал простой</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// фильтр доступности операции добавления
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Тру, если можно создавать новый объект</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            // Together with EditAllow, CopyAllow, DeletedAllow and Saveable, this matches the
            // toolbar setup in InitializeComponent, where those buttons are hidden and disabled.
            return false;
        }

        /// <summary>
        /// фильтр доступности операции редактирования
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Тру, если можно редактировать объект</returns>
        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Фильтр доступности операции копирования объекта
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Тру, если можно копировать объект</returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// фильтр доступности операции удаления
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Тру, если можно удалять объект</returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Очистка ресурсов
        /// </summary>
        /// <param name="disposing">
        /// <see langword="true"/> если обьекты управляемые и неуправляемые, <see langword="false"/>  только неуправляемые
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Lays out a one-row, six-column table in the top panel as label and input pairs for SRO,
        /// organization and INN, with fixed widths of 50, 100 and 50 for the labels and a third of
        /// the rest for each input. It also sets the SRO lookup to the Company type, hides and
        /// disables the editing toolbar buttons, and binds the grid columns to SROName,
        /// Organization, INN and ServiceCount.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.colMemberEntryServiceDifferenceSROName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceDeletedServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DeleteEnabled = false;
            this.dataToolbar.DeleteVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.ReadOnly = true;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.PrintVisible = false;
            this.commonToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMemberEntryServiceDifferenceSROName,
            this.colMemberEntryServiceDifferenceOrganization,
            this.colMemberEntryServiceDifferenceINN,
            this.colMemberEntryServiceDifferenceDeletedServiceList,
            this.Column1});
            this.dgvItems.Location = new System.Drawing.Point(1, 105);
            this.dgvItems.Size = new System.Drawing.Size(832, 239);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(832, 75);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lblSROId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.vtbINN, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblINN, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluSROId, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOrganization, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.vtbOrganization, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 49);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(829, 23);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSROId.Location = new System.Drawing.Point(3, 0);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(44, 23);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            this.lblSROId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbINN.Location = new System.Drawing.Point(621, 3);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(205, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblINN.Location = new System.Drawing.Point(571, 0);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(44, 23);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН:";
            this.lblINN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluSROId.Location = new System.Drawing.Point(53, 3);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(203, 20);
            this.lluSROId.TabIndex = 5;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrganization.Location = new System.Drawing.Point(262, 0);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(94, 23);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация:";
            this.lblOrganization.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbOrganization.Location = new System.Drawing.Point(362, 3);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(203, 20);
            this.vtbOrganization.TabIndex = 7;
            // 
            // colMemberEntryServiceDifferenceSROName
            // 
            this.colMemberEntryServiceDifferenceSROName.DataPropertyName = "SROName";
            this.colMemberEntryServiceDifferenceSROName.HeaderText = "СРО";
            this.colMemberEntryServiceDifferenceSROName.Name = "colMemberEntryServiceDifferenceSROName";
            this.colMemberEntryServiceDifferenceSROName.ReadOnly = true;
            this.colMemberEntryServiceDifferenceSROName.Width = 150;
            // 
            // colMemberEntryServiceDifferenceOrganization
            // 
            this.colMemberEntryServiceDifferenceOrganization.DataPropertyName = "Organization";
            this.colMemberEntryServiceDifferenceOrganization.HeaderText = "Организация";
            this.colMemberEntryServiceDifferenceOrganization.Name = "colMemberEntryServiceDifferenceOrganization";
            this.colMemberEntryServiceDifferenceOrganization.ReadOnly = true;
            this.colMemberEntryServiceDifferenceOrganization.Width = 200;
            // 
            // colMemberEntryServiceDifferenceINN
            // 
            this.colMemberEntryServiceDifferenceINN.DataPropertyName = "INN";
            this.colMemberEntryServiceDifferenceINN.HeaderText = "ИНН";
            this.colMemberEntryServiceDifferenceINN.Name = "colMemberEntryServiceDifferenceINN";
            this.colMemberEntryServiceDifferenceINN.ReadOnly = true;
            this.colMemberEntryServiceDifferenceINN.Width = 50;
            // 
            // colMemberEntryServiceDifferenceDeletedServiceList
            // 
            this.colMemberEntryServiceDifferenceDeletedServiceList.DataPropertyName = "ServiceCount";
            this.colMemberEntryServiceDifferenceDeletedServiceList.HeaderText = "Количество работ";
            this.colMemberEntryServiceDifferenceDeletedServiceList.Name = "colMemberEntryServiceDifferenceDeletedServiceList";
            this.colMemberEntryServiceDifferenceDeletedServiceList.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // FRMMemberEntryServiceCountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(834, 367);
            this.MaximumSize = new System.Drawing.Size(1366, 728);
            this.Name = "FRMMemberEntryServiceCountList";
            this.Text = "Общее кол-во работ, выполняемых организациями";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
