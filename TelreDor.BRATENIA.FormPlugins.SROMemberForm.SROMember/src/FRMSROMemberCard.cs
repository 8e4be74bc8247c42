/*
 * Edits the record of one member organisation of a self-regulatory organisation (СРО). The record
 * is shown on a questionnaire tab, and the organisation's entry applications sit on a second tab
 * with one inner tab each. The form plugs into the framework's binding-view base. The base calls
 * GetById or CreateNew to obtain the parent entity, OnInitializeParams to read parameters, and
 * InitBindings to build the views, in that order. Edits to parent fields are gathered in
 * `_historyList` by comparing against the snapshot in `_copyParentEntity`. The records are written
 * out after each successful save, and the snapshot is then retaken. A quick mode, driven by
 * `_isQuickly` and `ClientSettings.IsQuicklyClient`, changes which buttons show, how data is
 * loaded and how the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Attributes;

using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Interfaces;
using TelreDor.WCFServer.Helpers;
using TelreDor.WCFServer.DataContracts.Base;

using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controls;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember;
using TelreDor.Common.Consts;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Events;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Interfaces;
using TelreDor.Common.Helpers;
using TelreDor.UI.Helpers;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember
{
    /// <summary>
    /// Карточка редактирования Паспорта члена СРО
    /// </summary>
    [EditForm("Информация о члене СРО")]
    [FormKey("Информация о члене СРО")]
    public class FRMSROMemberCard : ParentBindingViewForm, ISROMemberCard
    {
        private System.ComponentModel.IContainer components = null;
        private VKTabControl vkTabControl1;
        private VKTabPage memberFormTab;
        private Panel panel1;
        private BaseButton btnSaveAll;
        private BaseButton btnCancel;
        private BaseButton btnOk;
        private ApplicationAddButton btnAddApplication;
        private ApplicationAddButton btnAssingToCandidates;
        private BaseButton btnExportToExcel;
        private BaseButton btnSaveAs;
        private BaseButton btHistory;
        private VKTabPage entryApplicationTab;
        private VKTabControl tcEntryApplication;

        /// <summary>
        /// Освобождение ресурсов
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
        /// Designer-generated layout. The buttons are placed along a panel docked at the bottom,
        /// with two tab controls above it. The two closing `SetChildIndex` calls leave
        /// `vkTabControl1` at index 0 and `panel1` at index 1. WinForms docks from the highest
        /// index down, so the bottom panel takes its strip first and the Fill tab control takes the
        /// rest. `btnAssingToCandidates` starts hidden and is only made visible in InitBindings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberCard));
            this.vkTabControl1 = new VKTabControl();
            this.memberFormTab = new VKTabPage();
            this.entryApplicationTab = new VKTabPage();
            this.tcEntryApplication = new VKTabControl();
            this.panel1 = new Panel();
            this.btnOk = new BaseButton();
            this.btHistory = new BaseButton();
            this.btnCancel = new BaseButton();
            this.btnSaveAs = new BaseButton();
            this.btnExportToExcel = new BaseButton();
            this.btnAssingToCandidates = new ApplicationAddButton();
            this.btnAddApplication = new ApplicationAddButton();
            this.btnSaveAll = new BaseButton();
            this.vkTabControl1.SuspendLayout();
            this.entryApplicationTab.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vkTabControl1
            // 
            this.vkTabControl1.Alignment = TabAlignment.Left;
            this.vkTabControl1.Appearance = Dotnetrix.Controls.TabAppearanceEX.Bevel;
            this.vkTabControl1.Controls.Add(this.memberFormTab);
            this.vkTabControl1.Controls.Add(this.entryApplicationTab);
            this.vkTabControl1.Dock = DockStyle.Fill;
            this.vkTabControl1.FlatBorderColor = Color.FromArgb(135, 171, 218);
            this.vkTabControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vkTabControl1.Location = new Point(1, 30);
            this.vkTabControl1.Multiline = true;
            this.vkTabControl1.Name = "vkTabControl1";
            this.vkTabControl1.Padding = new Point(3, 0);
            this.vkTabControl1.Size = new Size(1068, 611);
            this.vkTabControl1.TabIndex = 73;
            this.vkTabControl1.UseVisualStyles = false;
            // 
            // memberFormTab
            // 
            this.memberFormTab.HeaderFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.memberFormTab.Location = new Point(25, 4);
            this.memberFormTab.Name = "memberFormTab";
            this.memberFormTab.Size = new Size(1039, 603);
            this.memberFormTab.TabIndex = 1;
            this.memberFormTab.Text = "Анкета        ";
            // 
            // entryApplicationTab
            // 
            this.entryApplicationTab.Controls.Add(this.tcEntryApplication);
            this.entryApplicationTab.HeaderFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.entryApplicationTab.Location = new Point(25, 4);
            this.entryApplicationTab.Name = "entryApplicationTab";
            this.entryApplicationTab.Size = new Size(1022, 603);
            this.entryApplicationTab.TabIndex = 2;
            this.entryApplicationTab.Text = "Заявки организации          ";
            // 
            // tcEntryApplication
            // 
            this.tcEntryApplication.Alignment = TabAlignment.Left;
            this.tcEntryApplication.Appearance = Dotnetrix.Controls.TabAppearanceEX.Bevel;
            this.tcEntryApplication.Dock = DockStyle.Fill;
            this.tcEntryApplication.FlatBorderColor = Color.FromArgb(135, 171, 218);
            this.tcEntryApplication.Location = new Point(0, 0);
            this.tcEntryApplication.Multiline = true;
            this.tcEntryApplication.Name = "tcEntryApplication";
            this.tcEntryApplication.Padding = new Point(3, 0);
            this.tcEntryApplication.Size = new Size(1022, 603);
            this.tcEntryApplication.TabIndex = 0;
            this.tcEntryApplication.UseVisualStyles = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btHistory);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSaveAs);
            this.panel1.Controls.Add(this.btnExportToExcel);
            this.panel1.Controls.Add(this.btnAssingToCandidates);
            this.panel1.Controls.Add(this.btnAddApplication);
            this.panel1.Controls.Add(this.btnSaveAll);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(1, 641);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1068, 36);
            this.panel1.TabIndex = 74;
            this.panel1.TabStop = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.BackgroundImage = ((Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOk.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(842, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(108, 27);
            this.btnOk.TabIndex = 17;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btHistory
            // 
            this.btHistory.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btHistory.BackgroundImage = ((Image)(resources.GetObject("btHistory.BackgroundImage")));
            this.btHistory.BackgroundImageLayout = ImageLayout.Stretch;
            this.btHistory.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btHistory.FlatAppearance.BorderSize = 0;
            this.btHistory.FlatStyle = FlatStyle.Flat;
            this.btHistory.Location = new Point(500, 6);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new Size(108, 27);
            this.btHistory.TabIndex = 23;
            this.btHistory.TabStop = false;
            this.btHistory.Text = "История";
            this.btHistory.UseVisualStyleBackColor = true;
            this.btHistory.Click += new EventHandler(this.btHistory_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackgroundImage = ((Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(956, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(108, 27);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSaveAs.BackgroundImage = ((Image)(resources.GetObject("btnSaveAs.BackgroundImage")));
            this.btnSaveAs.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSaveAs.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnSaveAs.FlatAppearance.BorderSize = 0;
            this.btnSaveAs.FlatStyle = FlatStyle.Flat;
            this.btnSaveAs.Location = new Point(614, 6);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new Size(108, 27);
            this.btnSaveAs.TabIndex = 22;
            this.btnSaveAs.Text = "Сохранить как...";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new EventHandler(this.btnSaveAs_Click);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExportToExcel.BackgroundImage = ((Image)(resources.GetObject("btnExportToExcel.BackgroundImage")));
            this.btnExportToExcel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExportToExcel.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnExportToExcel.FlatAppearance.BorderSize = 0;
            this.btnExportToExcel.FlatStyle = FlatStyle.Flat;
            this.btnExportToExcel.Location = new Point(139, 6);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new Size(121, 27);
            this.btnExportToExcel.TabIndex = 21;
            this.btnExportToExcel.Text = "Экспорт Анкеты";
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new EventHandler(this.btnExportToExcel_Click);
            // 
            // btnAssingToCandidates
            // 
            this.btnAssingToCandidates.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAssingToCandidates.BackgroundImage = ((Image)(resources.GetObject("btnAssingToCandidates.BackgroundImage")));
            this.btnAssingToCandidates.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAssingToCandidates.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnAssingToCandidates.FlatAppearance.BorderSize = 0;
            this.btnAssingToCandidates.FlatStyle = FlatStyle.Flat;
            this.btnAssingToCandidates.Location = new Point(266, 6);
            this.btnAssingToCandidates.Name = "btnAssingToCandidates";
            this.btnAssingToCandidates.SaveEnabled = false;
            this.btnAssingToCandidates.Size = new Size(140, 27);
            this.btnAssingToCandidates.TabIndex = 20;
            this.btnAssingToCandidates.Text = "Загрузить ЭП в систему";
            this.btnAssingToCandidates.UseVisualStyleBackColor = true;
            this.btnAssingToCandidates.Visible = false;
            this.btnAssingToCandidates.Click += new EventHandler(this.btnAssingToCandidates_Click);
            // 
            // btnAddApplication
            // 
            this.btnAddApplication.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddApplication.BackgroundImage = ((Image)(resources.GetObject("btnAddApplication.BackgroundImage")));
            this.btnAddApplication.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAddApplication.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnAddApplication.FlatAppearance.BorderSize = 0;
            this.btnAddApplication.FlatStyle = FlatStyle.Flat;
            this.btnAddApplication.Location = new Point(25, 6);
            this.btnAddApplication.Name = "btnAddApplication";
            this.btnAddApplication.SaveEnabled = false;
            this.btnAddApplication.Size = new Size(108, 27);
            this.btnAddApplication.TabIndex = 1;
            this.btnAddApplication.Text = "Добавить заявку";
            this.btnAddApplication.UseVisualStyleBackColor = true;
            this.btnAddApplication.Click += new EventHandler(this.btnAddApplication_Click);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSaveAll.BackgroundImage = ((Image)(resources.GetObject("btnSaveAll.BackgroundImage")));
            this.btnSaveAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSaveAll.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnSaveAll.FlatAppearance.BorderSize = 0;
            this.btnSaveAll.FlatStyle = FlatStyle.Flat;
            this.btnSaveAll.Location = new Point(728, 6);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new Size(108, 27);
            this.btnSaveAll.TabIndex = 19;
            this.btnSaveAll.Text = "Сохранить всё";
            this.btnSaveAll.UseVisualStyleBackColor = true;
            this.btnSaveAll.Click += new EventHandler(this.btnSaveAll_Click);
            // 
            // FRMSROMemberCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(1070, 700);
            this.Controls.Add(this.vkTabControl1);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new Size(1680, 1020);
            this.MinimumSize = new Size(1024, 700);
            this.Name = "FRMSROMemberCard";
            this.Text = "Информация о члене СРО";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.vkTabControl1, 0);
            this.vkTabControl1.ResumeLayout(false);
            this.entryApplicationTab.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// аДаптер для работы с Данными ВС СКАДИС
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// аДаптер для работы с общими Данными
        /// </summary>
        private TelreDor.UI.DataAccess UIDataAccess { get { return GetDataAccess<UI.DataAccess>(); } }

        /// <summary>
        /// Представления по оказываемым услугам организации
        /// </summary>
        private List<ParentEntryView> _applicationViewList = new List<ParentEntryView>();

        /// <summary>
        /// Список историй изменения основной сущности
        /// </summary>
        private Dictionary<string, T_TablesHistory> _historyList = new Dictionary<string, T_TablesHistory>();

        /// <summary>
        /// Конструктор 
        /// </summary>
        public FRMSROMemberCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Получение типа ContentAdapter'а
        /// </summary>
        protected override Type ContentAdapterType
        {
            // Tells the base class which controller type to create. The `Controller` property
            // below obtains the instance through `ProvideController`.
            get { return typeof(SROMemberCardController); }
        }

        /// <summary>
        /// Получение ContentAdapter'а
        /// </summary>
        private SROMemberCardController Controller
        {
            get { return ProvideController<SROMemberCardController>(); }
        }

        /// <summary>
        /// Список параметров, переданных представлению
        /// </summary>
        public FormParameterList ViewParameterList
        {
            // Holds the list stored by OnInitializeParams. It stays null until the base has called
            // that method, and InitBindings passes it on to the member view.
            get { return _viewParameterList; }
        }

        /// <summary>
        /// Быстрый клиент или полный доступ к ВИС СКАДИС
        /// </summary>
        private bool _isQuickly = false;

        /// <summary>
        /// Id of an application to open directly. When it is set, InitBindings loads the
        /// applications up front and selects this one's tab.
        /// </summary>
        private int? _entryApplicationId = null;

        private FormParameterList _viewParameterList;

        private FormParameterList _entryAddResult;

        /// <summary>
        /// The questionnaire view on the first tab. It is created in InitBindings, so the export,
        /// lazy-load and service-reload handlers need InitBindings to have run first.
        /// </summary>
        ParentMemberView _pvSROMemberForm;

        /// <summary>
        /// Копия основной сущности для отслеживания изменений
        /// </summary>
        private T_SROMemberForm _copyParentEntity;

        /// <summary>
        /// Загрузка сущности из базы по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор сущности</param>
        /// <returns>Экземпляр загруженной сущности</returns>
        public override StateEntity GetById(int id)
        {
            // Loads the member form using the current quick-mode flag, then runs
            // InitBasePassportParams on it before handing it to the base. The progress indicator
            // is hidden in `finally`, so a failing load still removes it and the exception goes on
            // to the caller.
            try
            {
                Presenter.ShowProgress("Ожидайте...");
                var entity = DataAccess.GetSROMemberFormById(id, _isQuickly);
               
                InitBasePassportParams(entity);
                
                return entity;
            }
            finally
            {
                Presenter.HideProgress();
            }
        }

        

        /// <summary>
        /// Метод обработки списка параметров, полученных формой при инициализации
        /// </summary>
        /// <param name="parameterList">Список параметров формы</param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Both keys are optional, and an absent key leaves the field at its default: no
            // application id, and not quick. The whole list is kept before the base call, so that
            // ViewParameterList is filled by the time InitBindings builds the member view.
            if (parameterList.ContainsKey("EntryApplicationId"))
            {
                _entryApplicationId = parameterList["EntryApplicationId"].Parse<int>();
            }

            if (parameterList.ContainsKey("IsQuickly"))
            {
                _isQuickly = parameterList["IsQuickly"].Parse<bool>();

            }
            _viewParameterList = parameterList;
            base.OnInitializeParams(parameterList);
        }


        /// <summary>
        /// Инициализация привязки данных к элементам формы.
        /// </summary>
        public override void InitBindings()
        {
            // The quick client adds its version to the title and hides Save As and History. When
            // the client is full but this form was opened in quick mode, the hidden "Загрузить ЭП
            // в систему" button is shown instead.
            if (ClientSettings.IsQuicklyClient)
            {
                Text += string.Format(" (версия клиента {0})", (Presenter.ProvideSingleService<TelreDor.Common.UserContextService>().UserContext.Version));
                btnSaveAs.Visible = false;
                btHistory.Visible = false;

            }else if (_isQuickly)
            {
                btnAssingToCandidates.Visible = true;
            }

            // The member view is registered under "ParentEntity". That name is also the key
            // OnModifiedChange and OnAddComplete switch on.
            _pvSROMemberForm = new ParentMemberView(_isQuickly, ViewParameterList);
            memberFormTab.Controls.Add(_pvSROMemberForm);
            _pvSROMemberForm.Dock = DockStyle.Fill;
            AddView("ParentEntity", _pvSROMemberForm);

            // Binds the application data source to the add button. New applications then come
            // through CreateNew("T_EntryApplication") and appear through OnAddComplete.
            InitDataSource<T_EntryApplication>("T_EntryApplication", this.btnAddApplication);


            // The parent entity has to exist here, because it was returned earlier by GetById or
            // CreateNew. A missing one stops initialisation with an exception.
            var parentEntity = GetParentEntity<T_SROMemberForm>();

            if (parentEntity == null)
                throw new NullReferenceException();

            if (!parentEntity.IsNew())
            {
                this.Text += (" " + parentEntity.Name + " ИНН " + parentEntity.INN);
            }

            // When a particular application was asked for, all applications are loaded now rather
            // than on the first tab switch, and the loaded flag is set so they are not loaded
            // again.
            if (_entryApplicationId.HasValue)
            {
                Controller.AddAttachedApplications();
                IsEntryApplicationAdded = true;


                // The position of the matching application in `T_EntryApplication` is used as the
                // inner tab index, so the tabs are expected in the same order as that list. For
                // example, a matching id at position 2 selects the third inner tab.
                for (int i = 0; i < parentEntity.T_EntryApplication.Count;i++ )
                {
                    if (parentEntity.T_EntryApplication[i].Id == _entryApplicationId && _entryApplicationId != null)
                    {
                        tcEntryApplication.SelectedIndex = i;
                        break;
                    }
                }
                vkTabControl1.SelectedIndex = 1;
            }
            else
            {
                vkTabControl1.SelectedIndex = 0;
            }
            // The snapshot is taken only after all loading above has finished. Otherwise, changes
            // made while loading would be compared against a half-built copy and recorded as user
            // edits.
            Clone();

            
            // The handler is attached last, so the `SelectedIndex` assignments above do not run
            // the lazy application load a second time.
            vkTabControl1.SelectedIndexChanging += vkTabControl1_SelectedIndexChanging;
            
        }

        

        /// <summary>
        /// Метод вызываемый методом IDataSource.Add(StateEntity entity) после добавления новой сущности в базу
        /// заметка: используется для внесения изменений в форму после добавления сущности(Например оЖивляем кнопки добавления дочерних сущностей, если сохранили новую сущность)
        /// </summary>
        /// <param name="dataSourcename">Имя источника данных</param>
        /// <param name="addedItem">Добавленная сущность</param>
        public override void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
            // Called after a new entity has been added to a data source. For applications, it
            // builds a tab and view for the new item and registers the view at the same index.
            // Other data sources need no extra view.
            switch (dataSourcename)
            {
                case "T_EntryApplication":
                    {
                        AddView("ParentEntity"
                                , "T_EntryApplication"
                                , GetApplicationView(index, addedItem as T_EntryApplication)
                                , index);
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// Создать новую сущности для основного источника данных 
        /// </summary>
        /// <returns></returns>
        public override StateEntity CreateNew()
        {
            // A new member form gets the server's current date as its creation date and "ОГРН" as
            // the name of its registration number field.
            T_SROMemberForm entity = new T_SROMemberForm()
            {
                CreationDate = Controller.Presenter.ProvideSingleService<TelreDor.Common.UserContextService>().ServerDate,
                ResidentOGRNName = "ОГРН"
            };
            // Adds three law-info child rows, one for each of the DEV, GEO and PRJ values of
            // SROEnum, plus a single general law-info row. Their bound views then have rows to
            // edit.
            entity.T_SROMemberLawJurInfo.AddRange(new T_SROMemberLawJurInfo[]{
                new T_SROMemberLawJurInfo(){
                    SROId = (int)SROEnum.DEV
                }, 
                new T_SROMemberLawJurInfo(){
                    SROId = (int)SROEnum.GEO
                },  
                new T_SROMemberLawJurInfo(){
                    SROId = (int)SROEnum.PRJ
                }
            });
            entity.T_SROMemberLawInfo.Add(new T_SROMemberLawInfo());
            
            return entity;
        }


        /// <summary>
        /// Builds a new application for the current parent. Any other data source falls back to the
        /// base implementation.
        /// </summary>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_EntryApplication":
                    {
                        T_EntryApplication entityby;
                        T_EntryApplication entity = new T_EntryApplication();
                        entity.SROMemberId = GetParentEntityId<int>();
                        // The number comes from the server-side numerator for the SROMember type,
                        // so each new application takes the next number in that sequence.
                        entity.Number = DataAccess.CreateNextNumber(EnumeratorType.SROMember, null, string.Empty);


                        entity.EntryApplicationDate = DateTime.Now.Date;
                        entity.RegistrationDate = DateTime.Today;

                        // The status is set to the first id in the application type dictionary. If
                        // the dictionary is empty, it gets the default value of the id type.
                        entity.StatusId =
                            (UIDataAccess.GetDictionary().EntryApplicationTypeDictionary).Select(p => p.Id).FirstOrDefault();
                        entity.ReceiveUserId = Presenter.ProvideSingleService<UserContextService>().UserContext.UserId;
                        entity.TypeId = (int)EntryApplicationTypes.Entry;
                        entity.SROId = (int)SROEnum.DEV;
                        // When the server returns no latest period id, the period falls back to 3.
                        entity.PeriodId = this.DataAccess.GetLatestPeriodId() ?? 3;
                        entityby = entity;
                        // The parameter agreements are loaded by this entity's own Id, and the
                        // list of partner companies starts with one row whose CompanyId is the
                        // application's SRO (DEV).
                        entityby.T_EntryApplicationParameterAgreement.AddRange(DataAccess.GetParameterAgreements(entityby.Id));

                        entityby.T_P_EntryApplication.Add(new global::TelreDor.WCFServer.DAL.T_P_EntryApplication() { CompanyId = entityby.SROId });
                        return entityby;
                    }
                default: return base.CreateNew(dataSourceName);
            }
        }
      

        /// <summary>
        /// Обработчик изменения сущностей
        /// </summary>
        /// <param name="e"></param>
        public override void OnModifiedChange(StateEventArgs e)
        {
            // Keeps at most one pending history record per changed field of the parent entity,
            // keyed by field name. For example, if a field is first "A", then edited to "B", the
            // record is A→B. A further edit to "C" replaces it with A→C. An edit back to "A"
            // removes the record, because the value equals the snapshot again.
            switch (e.DataSourceName)
            {
                case "ParentEntity":
                    {
                        T_SROMemberForm entity = e.ChangedValue as T_SROMemberForm;

                        if (entity != null && _copyParentEntity != null)
                        {
                            // The record is dropped only if one already exists and the field now
                            // equals the snapshot again. When no record exists, the code falls
                            // through, and the equality check at the end keeps an unchanged value
                            // out of the list.
                            if (_historyList.ContainsKey(e.Name) && _copyParentEntity.FieldValueEqual(e.Name, entity))
                            {
                                _historyList.Remove(e.Name);
                                return;
                            }

                            string oldDesc = string.Empty, newDesc = string.Empty;

                            // Reference fields get readable descriptions looked up by id. These
                            // are user names, business organisation code, region short name and
                            // industrial type name. All other fields use the plain string form of
                            // their values.
                            switch (e.Name)
                            {
                                case ("ChangeUserId"):
                                    {
                                        oldDesc = UserFIOById(_copyParentEntity.ChangeUserId);
                                        newDesc = UserFIOById(entity.ChangeUserId);
                                        break;
                                    }
                                case ("ResponsibleDirectorId"):
                                    {
                                        oldDesc = UserFIOById(_copyParentEntity.ResponsibleDirectorId);
                                        newDesc = UserFIOById(entity.ResponsibleDirectorId);
                                        break;
                                    }
                                case ("ResponsibleUserId"):
                                    {
                                        oldDesc = UserFIOById(_copyParentEntity.ResponsibleUserId);
                                        newDesc = UserFIOById(entity.ResponsibleUserId);
                                        break;
                                    }
                                case ("BussinessOrganizationId"):
                                    {
                                        oldDesc = BusinessOrganizationValueById(_copyParentEntity.BussinessOrganizationId);
                                        newDesc = BusinessOrganizationValueById(entity.BussinessOrganizationId);
                                        break;
                                    }
                                case ("RegionId"):
                                    {
                                        oldDesc = RegionShortNameById(_copyParentEntity.RegionId);
                                        newDesc = RegionShortNameById(entity.RegionId);
                                        break;
                                    }
                                case ("IndustrialTypeId"):
                                    {
                                        oldDesc = IndustrialTypeNameById(_copyParentEntity.IndustrialTypeId);
                                        newDesc = IndustrialTypeNameById(entity.IndustrialTypeId);
                                        break;
                                    }
                                default:
                                    {
                                        oldDesc = ValueInString(_copyParentEntity.FieldValue(e.Name));
                                        newDesc = ValueInString(entity.FieldValue(e.Name));
                                        break;
                                    }
                            }

                            // The raw old and new values are always strings of the field values,
                            // taken from the snapshot and the edited entity. The descriptions
                            // differ only for the looked-up fields. RowId may still be 0 for an
                            // unsaved form, and SaveHistory fills it in later.
                            T_TablesHistory history = new T_TablesHistory()
                            {
                                ChangeUserId = Presenter.ProvideSingleService<UserContextService>().UserContext.UserId,
                                ChangeDate = DateTime.Now,
                                TableType = 1,
                                RowId = entity.Id,
                                FieldName = e.Name,
                                FieldDesc = entity.GetFieldDesc(e.Name),
                                OldValue = ValueInString(_copyParentEntity.FieldValue(e.Name)),
                                NewValue = ValueInString(entity.FieldValue(e.Name)),
                                OldValueDesc = oldDesc,
                                NewValueDesc = newDesc
                            };
                            history.SetAsNew();

                            // Values are compared as strings. An edit whose string form matches
                            // the snapshot, such as null versus empty, leaves no record.
                            if (history.OldValue != history.NewValue)
                            {
                                _historyList[e.Name] = history;
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Проверка полей сущности на валидность значений
        /// </summary>
        /// <returns>Результат валидирования</returns>
        public override ValidateResult IsValidating(string editEntityName)
        {
            return new ValidateResult();
        }


        /// <summary>
        /// Выполняется ли сохранение тукущей указанной сущности
        /// </summary>
        /// <returns></returns>
        public override bool Saveable(string dataSourceName)
        {
            // Every data source of this form is reported as saveable. The related permission
            // overrides below likewise return true for all names.
            return true;
        }


        /// <summary>
        /// Является ли сущность просмотра простой
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Есть ли права на добавление
        /// </summary>
        /// <param name="sourceName"></param>
        /// <returns></returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {              
                case "T_EntryApplication":
                    {
                        return true;
                    }
                default: return true;
            }

        }


        /// <summary>
        /// Сохранение данных на форме
        /// </summary>
        public override bool Save()
        {
            // Removes rows that carry no selection before sending the graph to the server, so
            // those rows are not stored. Afterwards it replaces the parent with the entity the
            // server returns. `_assignToCandidates` is true only while btnAssingToCandidates_Click
            // is running its save.
            try
            {
                ClearEmptyEntryApplicationService();
                ClearEmptyWorkerService();
                ClearEmptyWorkerMemberDevision();
                ClearEmptyMTBService();
                ClearEmptyDeveloperObjectService();              

                // The five clear routines run before this call, so the saved graph no longer
                // contains the rows they removed.
                var entityResult = DataAccess.SaveSROMemberFormSoursable(GetParentEntity<T_SROMemberForm>(), _isQuickly, _assignToCandidates);

                ReloadParentEntity(entityResult);
            }
            catch (Exception)
            {
                // Any failure is reported only as false. The exception itself is not passed on.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Есть ли права редактирование
        /// </summary>
        /// <returns></returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }
        /// <summary>
        /// Есть ли права копировать
        /// </summary>
        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }


        /// <summary>
        /// Есть ли права удалить
        /// </summary>
        /// <returns></returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }


        /// <summary>
        /// Обработка закрытия формы
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // In quick mode, when the dialog result is already Yes, the base closing logic is
            // skipped. This happens after OK or the candidates upload has saved. Every other close
            // goes through the base.
            if (_isQuickly)
            {
                if (DialogResult != System.Windows.Forms.DialogResult.Yes)
                {
                    base.OnClosing(e);
                }
            }
            else
            {
                base.OnClosing(e);   
            }
            // Runs only when nothing cancelled the close. On the quick client, with the matching
            // setting on, it also stops the upload manager.
            if (!e.Cancel && Common.Consts.ClientSettings.IsQuicklyClient && Common.Consts.ClientSettings.IsUploadManagerCloseOnClientClose)
            {
                UploadManagerHelper.UploadManagerKill();
            }
        }

        /// <summary>
        /// Обернуть все привязанные сущности в отложенную загрузку    
        /// </summary>
        /// <param name="isOnlyApplicatedServices">Отказаться от применения отложенной загрузки к услугам</param>
        private void LazyLoadAll(bool isOnlyApplicatedServices)
        {
            // Loads everything through the views. With `isOnlyApplicatedServices` true, it clears
            // each application view's services-loaded flag and trims each application's services
            // to those with at least one of the twelve flags set. A null flag counts as false. The
            // filter is the exact complement of the one in ClearEmptyEntryApplicationService.
            _pvSROMemberForm.LazyLoadAll();
            Controller.AddAttachedApplications();
            foreach (var v in _applicationViewList)
            {
                v.LazyLoadAll();
                
                //отказ от отложенной загрузки услуг, если присутствует фильтрация реализуется в LazyLoadAll v.LazyLoadAll()
                if (isOnlyApplicatedServices)
                {
                    v.IsServicesLoaded = false;
                }
            }
            if (isOnlyApplicatedServices)
            {
                var member = GetParentEntity<T_SROMemberForm>();
                if (member.T_EntryApplication!=null)
                {
                    foreach (var app in member.T_EntryApplication)
                    {
                        if (app.T_EntryApplicationService != null)
                        {
                            var filteredLinkedServices  = app.T_EntryApplicationService.Where(p =>
                                    (p.Applicated ?? false) || (p.ApplicatedAtom ?? false) ||
                                    (p.ApplicatedDangerous ?? false) || (p.ApplicatedUnique ?? false) ||
                                    (p.Approved ?? false) || (p.ApprovedAtom ?? false) ||
                                    (p.ApprovedDangerous ?? false) || (p.ApprovedUnique ?? false) ||
                                    (p.Recommended ?? false) || (p.RecommendedAtom ?? false) ||
                                    (p.RecommendedDangerous ?? false) || (p.RecommendedUnique ?? false)).ToList();
                            app.T_EntryApplicationService.Clear();
                            app.T_EntryApplicationService.AddRange(filteredLinkedServices);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Обернуть все привязанные сущности в отложенную загрузку    
        /// </summary>        
        private void LazyLoadAll()
        {
            // Same loading as the overload above, but without touching services. The Excel export
            // uses it so the export sees the full graph.
            _pvSROMemberForm.LazyLoadAll();
            Controller.AddAttachedApplications();
            foreach (var v in _applicationViewList)
            {
                v.LazyLoadAll();
            }           
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            SaveChanged(false);
            SaveHistory();
            DataAccess.SendLocal<T_SROMemberForm>();

        }

        private bool _assignToCandidates = false;
        /// <summary>
        /// Saves with the candidates flag raised, writes the history, then closes the form with
        /// Yes. When SaveChanged does not return Yes, the `return` still runs the `finally`, so the
        /// flag is lowered and the progress hidden, and the form stays open.
        /// </summary>
        private void btnAssingToCandidates_Click(object sender, EventArgs e)
        {
            // Save reads this flag, so only a save started from inside this try block passes true
            // to the server.
            _assignToCandidates = true;
            try
            {
                Presenter.ShowProgress("Ожидайте...");
                if (this.SaveChanged(false) != DialogResult.Yes)
                {
                    return;
                }
                SaveHistory();
            }
            finally
            {
                _assignToCandidates = false;
                Presenter.HideProgress();
            }

            // Setting Yes here makes OnClosing skip the base closing logic in quick mode.
            DialogResult = System.Windows.Forms.DialogResult.Yes;

            Close();
        }

        /// <summary>
        /// Saves and then writes the history of field changes. The history must come second so that
        /// SaveHistory can give new rows the Id assigned by the save.
        /// </summary>
        public void SaveAllAction()
        {
            var parentEntity = GetParentEntity<T_SROMemberForm>();
            SaveChanged(false);
            SaveHistory();
        }


        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            SaveAllAction();
        }

        /// <summary>
        /// Only Cancel from SaveChanged stops here. Any other result goes on to write history and
        /// close with Yes.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.SaveChanged(false) == DialogResult.Cancel)
            {
                return;
            }
            SaveHistory();
            // In quick mode it shows a success message and opens Explorer with `<login>.dat`
            // selected. The file is in the `temp` folder under the application's base directory.
            if (_isQuickly)
            {
                ProvideMessageHelper().Information("Паспорт успешно сохранен");
                var fileName = Presenter.ProvideSingleService<TelreDor.Common.UserContextService>().UserContext.Login + ".dat";
                var directoryPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "temp");
                System.Diagnostics.Process.Start("explorer.exe", "/select," + Path.Combine(directoryPath, fileName));

            }

            DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Raised by an application view when its services change. The member view's two loaded
        /// flags are cleared so that ReloadServices fetches the services again instead of reusing
        /// the cached ones.
        /// </summary>
        private void applicationView_ServicesReloaded(object sender, EventArgs e)
        {
            _pvSROMemberForm.IsServicesHistoryLoad = false;
            _pvSROMemberForm.IsServicesLoad = false;
            _pvSROMemberForm.ReloadServices();
        }


        /// <summary>
        /// Passes the export request from an application view to the member view, together with the
        /// application that raised it.
        /// </summary>
        private void applicationView_SaveToExcelWithWorkers(object sender, EntryApplicationEventArgs e)
        {
            _pvSROMemberForm.ExportToExcelWithWorkers(e.Entry);
        }

        

        /// <summary>
        /// Обработка действия экспорта документации
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            // All bound data is loaded before the export so the spreadsheet is complete. The
            // progress indicator is hidden even if the export fails.
            try
            {
                Presenter.ShowProgress("Ожидайте...");
                LazyLoadAll();
                _pvSROMemberForm.ExportToExcel();
            }
            finally
            {
                Presenter.HideProgress();
            }
        }

        /// <summary>
        /// Обработка действия сохранения документации
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Writes the whole member form to a local .dat file chosen by the user. The default
            // name is the INN in the user's Personal folder, for example
            // `<Personal>\7701000000.dat` when the INN is 7701000000.
            var parentMember = GetParentEntity<T_SROMemberForm>();

            // A new form has nothing stored to load, so only an existing one is fully loaded, with
            // its services trimmed to the selected ones.
            if (!parentMember.IsNew())
            {
                LazyLoadAll(true);
            }
            // Marks the attached entities as loaded before serialising. This runs even if the user
            // then cancels the dialog, and the loading above is not undone.
            parentMember.SetLoadFlagAttached();


            using (var sfd = new SaveFileDialog())
            {
                sfd.Filter = "*.dat | *.dat";
                sfd.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), parentMember.INN + ".dat");
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                DataAccess.SaveToLocalPath(parentMember, sfd.FileName);
            }
         
        }
        
        /// <summary>
        /// Создание представления для вывода сущности заявки на форме
        /// </summary>
        /// <param name="viewIndex">Порядок завки на форме (указывает сколько всего на форме заявок, всех, а не только организации )</param>
        /// <param name="application">Заявка, выводимая на форме</param>
        /// <returns></returns>
        public ParentEntryView GetApplicationView(int viewIndex, T_EntryApplication application)
        {
            // Builds one inner tab titled with the application number and adds its view to
            // `_applicationViewList`. That list is how LazyLoadAll reaches every application view.
            // Both tab controls are switched to the new page, so a newly added application comes
            // into view at once.
            if (application == null)
                throw new NullReferenceException();

            VKTabPage entryApplicationPage = new VKTabPage();

            entryApplicationPage.Text = String.Format("Заявка № {0}", application.Number);
            entryApplicationPage.Padding = new Padding(2, 0, 0, 0);

            ParentEntryView entryApplicationView = new ParentEntryView(_isQuickly);
            // The view is subscribed to the two application-view events. Both handlers forward to
            // the member view on the first tab.
            _applicationViewList.Add(entryApplicationView);
            entryApplicationView.ServicesReloaded += applicationView_ServicesReloaded;
            entryApplicationView.SaveToExcelWithWorkers += applicationView_SaveToExcelWithWorkers;
            entryApplicationView.Dock = DockStyle.Fill;

            entryApplicationPage.Controls.Add(entryApplicationView);

            tcEntryApplication.TabPages.Add(entryApplicationPage);

            tcEntryApplication.SelectedTab = entryApplicationPage;

            vkTabControl1.SelectedTab = entryApplicationTab;
            return entryApplicationView;
        }

        
        /// <summary>
        /// Клонирование 
        /// </summary>
        private void Clone()
        {
            // Takes the copy that OnModifiedChange compares against. It must be taken again after
            // every saved round of history, or old edits would be reported a second time.
            var parentEntity = GetParentEntity<T_SROMemberForm>();
            
            _copyParentEntity = parentEntity.Clone(parentEntity);
        }

        /// <summary>
        /// Сохранение истории изменения параметров в таблице
        /// </summary>
        private void SaveHistory()
        {
            // Writes every pending record and then empties the list. A record made while the form
            // was unsaved has RowId 0 and gets the parent's current Id, which is only known after
            // the save has run.
            foreach (var history in _historyList.Values)
            {
                if (history.RowId == 0)
                {
                    history.RowId = GetParentEntity<T_SROMemberForm>().Id;
                }

                DataAccess.SaveTableHistory(history);
            }

            _historyList.Clear();

            // Retaking the snapshot makes the saved values the new baseline for the next edits.
            Clone();
        }

        /// <summary>
        /// Returns the user's full name for a nullable id. A null id or an unknown user gives an
        /// empty string. The three lookups below follow the same pattern and return code, short
        /// name and name.
        /// </summary>
        private string UserFIOById(int? id)
        {
            if (id.HasValue)
            {
                var result = DataAccess.GetUserById(id.Value);
                if (result != null)
                {
                    return result.FIO;
                }
            }
            return string.Empty;
        }

        private string BusinessOrganizationValueById(int? id)
        {
            if (id.HasValue)
            {
                var result = DataAccess.GetBusinessOrganizationById(id.Value);
                if (result != null)
                {
                    return result.Code;
                }
            }
            return string.Empty;
        }

        private string RegionShortNameById(int? id)
        {
            if (id.HasValue)
            {
                var result = DataAccess.GetRegionById(id.Value);
                if (result != null)
                {
                    return result.ShortName;
                }
            }
            return string.Empty;
        }

        private string LawInfoShortNameById(int? id)
        {
            if (id.HasValue)
            {
                var result = DataAccess.GetLawInfoById(id.Value);
                if (result != null)
                {
                    return result.ShortName;
                }
            }
            return string.Empty;
        }

        private string IndustrialTypeNameById(int? id)
        {
            if (id.HasValue)
            {
                var result = DataAccess.GetIndustrialTypeById(id.Value);
                if (result != null)
                {
                    return result.Name;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Turns a value into the text stored in a history record. Null becomes an empty string, so
        /// a null value and an empty string compare as equal in OnModifiedChange.
        /// </summary>
        private string ValueInString(object obj)
        {
            return (obj != null) ? obj.ToString() : string.Empty;
        }

        /// <summary>
        /// Установка базовых свойств Паспорта члена СРО
        /// </summary>
        /// <param name="member"></param>
        private void InitBasePassportParams(T_SROMemberForm member)
        {
            // Only quick modes get this enrichment. It fills worker defaults, builds the education
            // and training summaries, adds counts of attached scans, and copies matching gain
            // figures onto each insurance row.
            if (ClientSettings.IsQuicklyClient || _isQuickly)
            {
                if (member.T_SROMemberWorker != null)
                {
                    var relatedSpravEntries = new List<Guid>();
                    //На член СРО может найтись несколько работников
                    //и у каждого работника может быть свое неограниченное колличество подтверждающих документов
                    foreach (var worker in member.T_SROMemberWorker)
                    {
                        // `relatedSpravEntries` gathers the Gid of every worker and of every
                        // education and training entry. All counts then come from one call to
                        // GetLinkedDocumentsCountByGidList.
                        relatedSpravEntries.Add(worker.Gid);
                        // A worker with neither flag set gets them from IsGeneral. When IsGeneral
                        // is true, the result is IsOS true and IsOSR false, and the reverse when
                        // it is false.
                        if (!worker.IsOS && !worker.IsOSR)
                        {
                            worker.IsOS = worker.IsGeneral;
                            worker.IsOSR = !worker.IsGeneral;
                        }
                        // A summary is built only when none exists yet, so one already present is
                        // kept. Education entries use their own ToString text.
                        if (worker.EducationSummaryCustom == null && worker.T_SROMemberWorkerEducation != null)
                        {
                            var educationSummaryMultiLinkColumndata = new List<MultiLinkColumnCustomData>();
                            educationSummaryMultiLinkColumndata.AddRange
                                (worker.T_SROMemberWorkerEducation.Select(ed=> new MultiLinkColumnCustomData{Name = ed.ToString(), Gid = ed.GetGuidId()}).ToList());
                            worker.EducationSummaryCustom = educationSummaryMultiLinkColumndata;
                        }
                        relatedSpravEntries.AddRange(worker.EducationSummaryCustom.Select(s => s.Gid).ToList());
                        if (worker.TrainingSummaryCustom == null && worker.T_SROMemberWorkerTraining != null)
                        {
                            var trainingSummaryMultiLinkColumndata = new List<MultiLinkColumnCustomData>();
                            // A training entry's text joins organisation, end date, certificate
                            // number and subject with ", ". Entries whose text, with the commas
                            // taken out and trimmed, is empty are left out.
                            trainingSummaryMultiLinkColumndata.AddRange
                                (worker.T_SROMemberWorkerTraining.Select(tr => new MultiLinkColumnCustomData { Name = String.Format("{0}, {1}, {2}, {3}", tr.EducationOrganizationName,tr.DateEnd.ToShortDateString(),tr.CertificateNumber, tr.Subj), Gid = tr.GetGuidId() }).Where(w=> !String.IsNullOrEmpty(w.Name.Replace(","," ").Trim())).ToList());
                            worker.TrainingSummaryCustom = trainingSummaryMultiLinkColumndata;
                        }
                        relatedSpravEntries.AddRange(worker.TrainingSummaryCustom.Select(s => s.Gid).ToList());
                    }

                    //Дополняем информацию о сканах документов на обучение и аттестацию
                    var linkedDocumentsInfo = Controller.GetLinkedDocumentsCountByGidList(relatedSpravEntries);
                    // Each summary entry gets the count of the first returned item whose RowId
                    // equals the entry's Gid. The item is written back at index i so that the
                    // change is kept in the list itself.
                    if (linkedDocumentsInfo != null)
                    {
                        foreach (var worker in member.T_SROMemberWorker)
                        {
                            for (int i = 0; i < worker.EducationSummaryCustom.Count; i++)
                            {
                                var ed = worker.EducationSummaryCustom[i];
                                LinkedDocumentCount? ldimage = linkedDocumentsInfo.Where(p => p.RowId == ed.Gid).FirstOrDefault();
                                ed.LinkedDocumentsCount = ldimage != null ? ldimage.Value.Count : 0;
                                worker.EducationSummaryCustom[i] = ed;
                            }
                            for (int i = 0; i < worker.TrainingSummaryCustom.Count; i++)
                            {
                                var tr = worker.TrainingSummaryCustom[i];
                                LinkedDocumentCount? ldimage = linkedDocumentsInfo.Where(p => p.RowId == tr.Gid).FirstOrDefault();
                                tr.LinkedDocumentsCount = ldimage != null ? ldimage.Value.Count : 0;
                                worker.TrainingSummaryCustom[i] = tr;
                            }
                        }
                    }

                }

                //Дополняем сведения о взносах дополнительными полями
                if (member.T_SROMemberInsurance!=null && member.T_SROMemberInsurance.Count>0)
                {
                    foreach (var insurance in member.T_SROMemberInsurance)
                    {
                        System.Func<T_SROMemberFormDimensionGain, bool> predicateGain = null;
                        // The gain year depends on when the insurance starts. A start in January
                        // to March of year N looks up year N−2, and a start in April or later
                        // looks up N−1.
                        var gainYear = insurance.StartDate.Year - 1;
                        if (insurance.StartDate.Month < 4)
                            gainYear = insurance.StartDate.Year - 2;
                        if (member.T_SROMemberFormDimensionGain != null)
                        {
                            // A gain must match the year, SRO and member form, and its
                            // DateFrom–DateTo range must contain the insurance start date. When
                            // several match, the one with the latest DateFrom is taken.
                            var gain = member.T_SROMemberFormDimensionGain.Where(
                            predicateGain ??
                            (predicateGain =
                             p =>
                             p.Year == gainYear && p.SROId == insurance.SROId
                             && p.SROMemberFormId == insurance.SROMemberFormId
                             && p.DateFrom <= insurance.StartDate
                             && p.DateTo >= insurance.StartDate)
                                ).OrderByDescending(q => q.DateFrom).FirstOrDefault();
                            // Without a match, the Gain* fields of that insurance row keep the
                            // values they had.
                            if (gain != null)
                            {
                                insurance.GainYear = gain.Year;
                                insurance.GainInclusiveCount = gain.InclusiveCount;
                                insurance.GainDimensionSimple = gain.DimensionSimple;
                                insurance.GainDimensionGeneral = gain.DimensionGeneral;
                                insurance.GainDimensionAdvanced = gain.DimensionAdvanced;
                                insurance.GainDimensionAll = gain.DimensionAll;
                                insurance.GainIsAdvanced = gain.IsAdvanced;
                                insurance.GainIsGeneral = gain.IsGeneral;
                                insurance.GainDateFrom = gain.DateFrom;
                                insurance.GainDateTo = gain.DateTo;
                            }
                        }
                    }
                }
                
            }
        }

        private void LinkedDocumentMigration(T_SROMemberForm member)
        {
            //Прикрепленные файлы надо мигрировать
            if (ClientSettings.IsQuicklyClient)
            {
                try
                {
                    Presenter.ShowProgress("Производится поиск прикрепленных файлов... Ожидайте...");
                    var linkedDocumentMigrationItems = member.GetLinkedDocumentItems();
                    DataAccess.EntityLinkedDocumentMigration(linkedDocumentMigrationItems);
                }
                finally
                {
                    Presenter.HideProgress();
                }
            }
        }


        /// <summary>
        /// Очистка услуг ОКБ
        /// </summary>
        private void ClearEmptyEntryApplicationService()
        {
            // Removes application services that have none of the twelve Applicated, Approved or
            // Recommended flags set, where null counts as false. Matches are gathered with ToList
            // before removal, because the collection cannot change while it is being enumerated.
            var memberForm = this.GetParentEntity<T_SROMemberForm>();

            if (memberForm.T_EntryApplication != null && memberForm.T_EntryApplication.Count > 0)
            {
                foreach (var appl in memberForm.T_EntryApplication)
                {
                    if (appl.T_EntryApplicationService != null && appl.T_EntryApplicationService.Count > 0)
                    {
                        var servicesToDelete = appl.T_EntryApplicationService.Where(p =>
                            !(p.Applicated ?? false) && !(p.ApplicatedAtom ?? false) &&
                            !(p.ApplicatedDangerous ?? false) && !(p.ApplicatedUnique ?? false) &&
                            !(p.Approved ?? false) && !(p.ApprovedAtom ?? false) &&
                            !(p.ApprovedDangerous ?? false) && !(p.ApprovedUnique ?? false) &&
                            !(p.Recommended ?? false) && !(p.RecommendedAtom ?? false) &&
                            !(p.RecommendedDangerous ?? false) && !(p.RecommendedUnique ?? false)).ToList();
                        foreach (var serviceToDelete in servicesToDelete)
                        {
                            appl.T_EntryApplicationService.Remove(serviceToDelete);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Очистка детальной информации об услугах сотрудника
        /// </summary>
        private void ClearEmptyWorkerService()
        {
            // Removes worker service rows whose CategoryId is 0, that is, rows with no category
            // chosen.
            var memberForm = this.GetParentEntity<T_SROMemberForm>();

            if (memberForm.T_SROMemberWorker != null && memberForm.T_SROMemberWorker.Count > 0)
            {
                foreach (var worker in memberForm.T_SROMemberWorker)
                {
                    if (worker.T_SROMemberWorkerService != null && worker.T_SROMemberWorkerService.Count > 0)
                    {
                        var servicesToDelete = worker.T_SROMemberWorkerService.Where(p => p.CategoryId == 0).ToList();

                        if (servicesToDelete != null && servicesToDelete.Count > 0)
                        {
                            foreach (var serviceToDelete in servicesToDelete)
                            {
                                worker.T_SROMemberWorkerService.Remove(serviceToDelete);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Очистка детальной информации о подразделениях сотрудника
        /// </summary>
        private void ClearEmptyWorkerMemberDevision()
        {
            // Removes worker division rows that have no MemberDivisionId.
            var memberForm = this.GetParentEntity<T_SROMemberForm>();

            if (memberForm.T_SROMemberWorker != null && memberForm.T_SROMemberWorker.Count > 0)
            {
                foreach (var worker in memberForm.T_SROMemberWorker)
                {
                    if (worker.T_SROMemberWorkerDivision != null && worker.T_SROMemberWorkerDivision.Count > 0)
                    {
                        var servicesToDelete = worker.T_SROMemberWorkerDivision.Where(p => !p.MemberDivisionId.HasValue).ToList();

                        if (servicesToDelete != null && servicesToDelete.Count > 0)
                        {
                            foreach (var divisionToDelete in servicesToDelete)
                            {
                                worker.T_SROMemberWorkerDivision.Remove(divisionToDelete);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Очистка услуг первичной инвентаризации
        /// </summary>
        private void ClearEmptyMTBService()
        {
            // Removes service category rows of each MTB entry whose Applicated flag is false.
            var memberForm = this.GetParentEntity<T_SROMemberForm>();

            if (memberForm.T_SROMemberFormMTB != null && memberForm.T_SROMemberFormMTB.Count > 0)
            {
                foreach (var mtb in memberForm.T_SROMemberFormMTB)
                {
                    if (mtb.T_SROMemberFormMTBServiceCategory != null && mtb.T_SROMemberFormMTBServiceCategory.Count > 0)
                    {
                        var servicesToDelete = mtb.T_SROMemberFormMTBServiceCategory.Where(p => !p.Applicated).ToList();

                        if (servicesToDelete != null && servicesToDelete.Count > 0)
                        {
                            foreach (var serviceToDelete in servicesToDelete)
                            {
                                mtb.T_SROMemberFormMTBServiceCategory.Remove(serviceToDelete);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Очистка и объектов застройщика
        /// </summary>
        private void ClearEmptyDeveloperObjectService()
        {
            // Removes service category rows of each developer object whose Applicated flag is
            // false. It uses the same collect-then-remove approach as the routines above.
            var memberForm = this.GetParentEntity<T_SROMemberForm>();

            if (memberForm.T_SROMemberFormDeveloperObject != null && memberForm.T_SROMemberFormDeveloperObject.Count > 0)
            {
                foreach (var developerObject in memberForm.T_SROMemberFormDeveloperObject)
                {
                    if (developerObject.T_SROMemberFormDeveloperObjectServiceCategory != null && developerObject.T_SROMemberFormDeveloperObjectServiceCategory.Count > 0)
                    {
                        var servicesToDelete = developerObject.T_SROMemberFormDeveloperObjectServiceCategory.Where(p => !p.Applicated).ToList();

                        if (servicesToDelete != null && servicesToDelete.Count > 0)
                        {
                            foreach (var serviceToDelete in servicesToDelete)
                            {
                                developerObject.T_SROMemberFormDeveloperObjectServiceCategory.Remove(serviceToDelete);
                            }
                        }
                    }
                }
            }
        }

        private void btHistory_Click(object sender, EventArgs e)
        {
            // Shows the change history through the controller.
            Controller.ShowHistory();
        }

        /// <summary>
        /// Set once the form's existing applications have been added to the tab. It guards the
        /// three places that call AddAttachedApplications: InitBindings, the tab switch and the add
        /// button.
        /// </summary>
        public bool IsEntryApplicationAdded
        {
            get;
            private set;
        }

        /// <summary>
        /// Обработчик переключения между вкладками
        /// </summary>
        /// <remarks>
        /// Предварительно добавляет к анкете все существующие у нее заявки, если они еще не были добавлены
        /// </remarks>
        private void vkTabControl1_SelectedIndexChanging(object sender, Dotnetrix.Controls.TabPageChangeEventArgs e)
        {
            // Applications are loaded only on the first switch to the applications tab, which
            // keeps opening the form cheap. Later switches find the flag set and do nothing.
            if (e.NextTab == entryApplicationTab && !IsEntryApplicationAdded)
            {
                try
                {
                    Presenter.ShowProgress("Ожидайте");
                    Controller.AddAttachedApplications();
                    IsEntryApplicationAdded = true;
                }
                finally
                {
                    Presenter.HideProgress();
                }
            }
        }

        private void btnAddApplication_Click(object sender, EventArgs e)
        {
            // Loads the existing applications if the tab was never opened, so that the list exists
            // before adding.
            if (!IsEntryApplicationAdded)
            {                
                Controller.AddAttachedApplications();
                IsEntryApplicationAdded = true;
            }
        }

    }

}
