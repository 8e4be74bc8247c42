/*
 * Shows and edits council members (T_PresidiumMeetingStructure) in a grid, filtered by an SRO
 * lookup and an "only active" checkbox. RefreshView reads both filters and passes them to
 * DataAccess to fetch rows. Save packs the grid changes into a modification set and sends it
 * through DataAccess. New rows take their SRO from the filter, and adding is refused until an SRO
 * is chosen. Validation requires a user, a post and exactly one chairman in the current list.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.PresidiumMeetingStructure
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using UI.Core;
    using UI.Core.Controls.Base;
    using UI.Core.Controls.LightLookupColumn;
    using UI.Core.Events;
    using UI.Core.Forms.ContentAdapters;
    using UI.Core.Forms.WinForm;

    using TelreDor.BRATENIA.FormPlugins.Core.Reference.PresidiumMeetingStructure.Controllers;
    using TelreDor.WCFServer.DAL;

    public class FRMPresidiumMeetingStructureList : ListBindingForm
    {
        #region Члены

        private IContainer components;

        /// <summary>
        /// Элемент lookup'а - СРО
        /// </summary>
        private LightLookUp lluSROId;

        /// <summary>
        /// Метка - СРО
        /// </summary>
        private Label lblSROId;

        /// <summary>
        /// Чекбокс - "Только активные"
        /// </summary>
        private VKCheckBox vchkIsOnlyActive;

        #endregion

        public FRMPresidiumMeetingStructureList()
        {
            // Builds the lookup, the checkbox and the grid columns. The filter properties read
            // these controls, so this must run first.
            this.InitializeComponent();
        }

        #region Свойства

        private DataAccess DataAccess
        {
            get
            {
                // Each DataAccess method hands ExecuteMethod two lambdas, one calling the service
                // client and one calling a local manager.
                return this.GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// СРО - Lookup
        /// </summary>
        private int? FilterSROId
        {
            get
            {
                // Is null until an SRO is picked, because the lookup starts with SelectedValue
                // null. The cast expects the lookup to hold an int or null.
                return (int?)this.lluSROId.SelectedValue;
            }
        }

        /// <summary>
        /// Выводить только активных участников? - Признак
        /// </summary>
        private bool FilterIsOnlyActive
        {
            get
            {
                return this.vchkIsOnlyActive.Checked;
            }
        }

        protected override Type ContentAdapterType
        {
            get
            {
                // The base form uses this type to create the adapter that the Controller property
                // returns.
                return typeof(PresidiumMeetingStructureController);
            }
        }

        /// <summary>
        /// Свойство доступа к контроллеру
        /// </summary>
        private PresidiumMeetingStructureController Controller
        {
            get
            {
                return this.ProvideController<PresidiumMeetingStructureController>();
            }
        }
        #endregion

        #region Методы

        /// <summary>
        /// Обновить представление
        /// </summary>
        public override void RefreshView()
        {
            // оптимизация производительности
            if (!this.Visible)
            {
                // While the form is hidden, nothing is fetched, and the grid is reloaded only by a
                // refresh made while it is visible.
                return;
            }

            // Any exception from loading is caught silently, so a failed load neither reloads the
            // grid nor shows a message.
            try
            {
                this.ReloadDataSource(
                    this.DataAccess.LoadPresidiumMeetingStructureByFilter(this.FilterSROId, this.FilterIsOnlyActive));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Создать новый экземпляр сущности
        /// </summary>
        /// <returns>Сущность</returns>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            // Without an SRO, GetValueOrDefault gives 0. AddingNewAllow normally blocks that case
            // before a row is created.
            return new T_PresidiumMeetingStructure()
                       {
                           SROId = this.FilterSROId.GetValueOrDefault(),
                           IsActive = true
                       };
        }

        /// <summary>
        /// Загрузить данные
        /// </summary>
        public override void LoadData()
        {
            // Only prepares the grid's data source for this entity type. The rows themselves
            // arrive through RefreshView.
            this.InitDataSource<T_PresidiumMeetingStructure>();
        }

        /// <summary>
        /// Сохранить данные
        /// </summary>
        /// <returns>Признак успешного сохранения</returns>
        public override bool Save()
        {
            try
            {
                // The boolean returned by the save call is discarded, so this method reports
                // success whenever no exception is thrown.
                this.DataAccess.SavePresidiumMeetingStructureLists(this.TruncateDataSources<T_PresidiumMeetingStructure>());
            }
            catch (Exception)
            {
                // Any failure during truncation or saving is reported as an unsuccessful save.
                return false;
            }


            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            var entity = e.StateEntity as T_PresidiumMeetingStructure;
            // Validation only handles council member entities, and any other entity type throws
            // here.
            if (entity == null)
            {
                throw new NullReferenceException();
            }

            // Errors from the previous pass are cleared first, so fields the user has since
            // corrected are no longer flagged.
            entity.ClearErrors();

            // colUserId shows 0 as "-" (NullableValueInt = 0), so 0 means no user was chosen.
            if (entity.UserId == 0)
            {
                e.AddErrorResult();
                entity.SetError("UserId", "Укажите пользователя");
            }

            // Only null or empty text fails here. A post made only of spaces is accepted.
            if (string.IsNullOrEmpty(entity.Post))
            {
                e.AddErrorResult();
                entity.SetError("Post", "Укажите должность");
            }

            if (entity.IsPresidiumHead)
            {
                // Counts the chairman flag across the whole current list, not just this row. For
                // example, if two rows are ticked, each validated row that is ticked gets this
                // error.
                if (this.GetCurrentList<T_PresidiumMeetingStructure>().Count(p => p.IsPresidiumHead) > 1)
                {
                    e.AddErrorResult();
                    entity.SetError("IsPresidiumHead", "Председатель может быть только один");
                }
            }

            // This runs for every validated row, whether or not it is flagged. With no chairman in
            // the list, every row shows "Укажите председателя".
            if (this.GetCurrentList<T_PresidiumMeetingStructure>().Count(p => p.IsPresidiumHead) == 0)
            {
                e.AddErrorResult();
                entity.SetError("IsPresidiumHead", "Укажите председателя");
            }
        }

        /// <summary>
        /// Сохранять ли текущий датасурс?
        /// </summary>
        /// <param name="dataSourceName">Наименование датасурса</param>
        /// <returns>Признак ответа</returns>
        public override bool Saveable(string dataSourceName)
        {
            // Every data source of this form is saved.
            return true;
        }

        /// <summary>
        /// Это простой журнал?
        /// </summary>
        /// <returns>Признак ответа</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешать создание новой записи?
        /// </summary>
        /// <param name="dataSourceName">Наименование датасоурса</param>
        /// <returns>Признак ответа</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            // Adding a row without an SRO would give it SROId 0, so adding is refused with a
            // warning. The lookup cannot be cleared, so once an SRO is picked, adding stays
            // allowed.
            if (this.FilterSROId == null)
            {
                this.ProvideMessageHelper().Warning("Укажите СРО");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Разрешать редактирование записи?
        /// </summary>
        /// <param name="dataSourceName">Наименование датасоурса</param>
        /// <returns>Признак ответа</returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешать копирование записи?
        /// </summary>
        /// <param name="dataSourceName">Наименование датасурса</param>
        /// <returns>Признак ответа</returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешать удаление записи?
        /// </summary>
        /// <param name="dataSourceName">Наименование датасурса</param>
        /// <returns>Признак ответа</returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }
        #endregion

        #region Member

        /// <summary>
        /// Гридвью - Все поля [UserId]
        /// </summary>
        private LightLookupColumn colUserId;

        /// <summary>
        /// Гридвью - Все поля [Post]
        /// </summary>
        private DataGridViewTextBoxColumn colPost;

        /// <summary>
        /// Гридвью - Все поля [IsActive]
        /// </summary>
        private DataGridViewCheckBoxColumn colIsActive;

        /// <summary>
        /// Гридвью - Все поля [IsPresidiumHead]
        /// </summary>
        private DataGridViewCheckBoxColumn colIsPresidiumHead;

        /// <summary>
        /// Гридвью - Все поля [Empty]
        /// </summary>
        private DataGridViewTextBoxColumn colEmpty;



        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose and only if one
            // exists. The base form then releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column binds to the entity property named in its DataPropertyName. colEmpty is
        /// an unbound read-only filler that takes up the remaining width. The toolbar shows add,
        /// copy, delete, refresh and save, but its edit button is disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.lluSROId = new LightLookUp();
            this.lblSROId = new Label();
            this.vchkIsOnlyActive = new VKCheckBox();
            this.colUserId = new LightLookupColumn();
            this.colPost = new DataGridViewTextBoxColumn();
            this.colIsActive = new DataGridViewCheckBoxColumn();
            this.colIsPresidiumHead = new DataGridViewCheckBoxColumn();
            this.colEmpty = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();

            this.dataToolbar.AddVisible = true;
            this.dataToolbar.CopyVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new Size(252, 42);

            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { this.colUserId, this.colPost, this.colIsActive, this.colIsPresidiumHead, this.colEmpty });
            this.dgvItems.Location = new Point(1, 112);
            this.dgvItems.Size = new Size(693, 253);

            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Controls.Add(this.vchkIsOnlyActive);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Size = new Size(693, 82);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.vchkIsOnlyActive, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);


            this.lluSROId.BackColor = SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new Point(47, 53);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new Size(276, 20);
            this.lluSROId.TabIndex = 5;
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new Point(9, 56);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";

            this.vchkIsOnlyActive.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.vchkIsOnlyActive.AutoSize = true;
            this.vchkIsOnlyActive.CheckAlign = ContentAlignment.TopLeft;
            this.vchkIsOnlyActive.FlatStyle = FlatStyle.Flat;
            this.vchkIsOnlyActive.Location = new Point(567, 54);
            this.vchkIsOnlyActive.Name = "vchkIsOnlyActive";
            this.vchkIsOnlyActive.Size = new Size(112, 17);
            this.vchkIsOnlyActive.TabIndex = 7;
            this.vchkIsOnlyActive.Text = "Только активные";

            this.colUserId.DataPropertyName = "UserId";
            this.colUserId.FillWeight = 120F; // Ширина
            this.colUserId.HeaderText = "Пользователь"; // Заголовок гридвью
            this.colUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colUserId.MustHaveNullableValue = true;
            this.colUserId.Name = "colUserId";
            this.colUserId.NullableValueInt = 0;
            this.colUserId.NullableValueString = "-";
            this.colUserId.Resizable = DataGridViewTriState.True;
            this.colUserId.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colUserId.Width = 120;

            this.colPost.DataPropertyName = "Post";
            this.colPost.FillWeight = 150F; // Ширина
            this.colPost.HeaderText = "Должность в совете"; // Заголовок гридвью
            this.colPost.MaxInputLength = 500;
            this.colPost.Name = "colPost";
            this.colPost.Width = 150;

            this.colIsActive.DataPropertyName = "IsActive";
            this.colIsActive.HeaderText = "Активный участник"; // Заголовок гридвью
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Resizable = DataGridViewTriState.True;
            this.colIsActive.SortMode = DataGridViewColumnSortMode.Automatic;

            this.colIsPresidiumHead.DataPropertyName = "IsPresidiumHead";
            this.colIsPresidiumHead.HeaderText = "Председатель"; // Заголовок гридвью
            this.colIsPresidiumHead.Name = "colIsPresidiumHead";

            this.colEmpty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(695, 388);
            this.MaximumSize = new Size(1680, 1020);
            this.Name = "FRMPresidiumMeetingStructureList";
            this.Text = "Классификатор членов Совета";
            ((ISupportInitialize)(this.dataToolbar)).EndInit();
            ((ISupportInitialize)(this.commonToolbar)).EndInit();
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
