#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

#endregion

namespace TelreDor.UI.Core.Forms.WinForm
{
  /// <summary>
  /// Represent a crud form for dictionary. It can read an editForm key from the KeyAttribute or set the key manually. 
  /// Use <see cref="ListBindingForm.InitDataSource{TStateEntity}()"/> method to setup a default DataSource.
  /// To disable the save button use  <see cref="ListBindingForm.Saveable"/> before <see cref="EntityListBindingForm.InitDataSource{TStateEntity}()"/>
  /// --------------
  /// Для редактирования вида списка используйте 
  /// <see cref="EntityListBindingForm.InitDataSource{TStateEntity}(string, string)"/>
  /// Для редактирования вида редактирования объекта используйте необходимые методы <c>EditItem</c><br />
  /// Для сохранения данных можно использовать <see cref="EntityListBindingForm.SaveChanged"/>
  /// 
  /// </summary>
  [DictionaryAttribute]
  [WizardVisible("Справочник")]
  public class ListBindingForm : UI.Core.Forms.WinForm.BaseForm, IListContent
  {
    protected DataToolbar dataToolbar;
    protected CommonToolbar commonToolbar;
    protected CoreDataGridView dgvItems;
    private ToolTip toolTip;

     /// <summary>
    /// Панель инструментов в верхней части формы
    /// </summary>
    protected DoubleBufferedPanel pnlTop;


    /// <summary>
    /// Тип класса контроллера данной формы. Используется для создания пустого контроллера типа 
    /// <see cref="EntityListController"/> если контроллер не был указан в методе <c>Init</c>
    /// </summary>
    protected override Type ContentAdapterType
    {
      get { return typeof(ListContentAdapter); }
    }

    /// <summary>
    /// Ключ формы для вызова с контроллером <see cref="EntityListController"/>, используется в элементах управления 
    /// данных.<c>CoreDataGridView</c> и <c>DataToolBar</c> для быстрого вызова в стандартных процедурах создания, 
    /// редактирования, копирования и удаления записей.<br />
    /// Значение вычисляется аттрибутом <see cref="EditFormAttribute"/>. Его необходимо указать в классе формы<br />
    /// 
    /// </summary>
    private string EditFormKey
    {
      get
      {
        var type = GetType();
        var attribute = Attribute.GetCustomAttribute(type, typeof(EditFormAttribute)) as EditFormAttribute;
        if (attribute == null)
        {
          return null;
        }
        return attribute.Key;
      }
    }

    /// <summary>
    /// Провайдер бизнес-логики данной формы. Бизнес логика написана внутри него.
    /// С положения MVC он является контроллером. Приводить к типу <see cref="EntityListController"/>
    /// </summary>
    protected ListContentAdapter ContentAdapter { get { return ProvideController<ListContentAdapter>(); } }


    protected ListBindingForm()
    {
      InitializeComponent();
      DraggableExtender.DoDraggable(pnlTop);
    }

    /// <summary>
    /// Метод показывает, были ли изменения пользовательских данных итемы <c>i_dataGridView</c><br />
    /// Отдельная проверка данных из коллекции -	<see cref="CoreDataGridView.IsItemModified(IEntity)"/>
    /// Количество пользовательских данных <c>i_dataGridView</c> свойство  - <see cref="CoreDataGridView.Count"/>
    /// </summary>
    /// <returns><c>true</c>если данные в коллекции <c>i_dataGridView</c> отличаются от первоначального варианта</returns>
    protected bool IsSourceModified()
    {
      return ContentAdapter.IsSourceModified("");
    }

    /// <summary>
    /// Метод удаляет выбранные записи без участия пользователя
    /// </summary>
    protected void DeleteItemsSilent(IEnumerable items)
    {
      ContentAdapter.DeleteItemsSilent("", items);
    }

    protected void Add(StateEntity entity)
    {
      ContentAdapter.Add("", entity);
    }

    /// <summary>
    /// Метод возвращает список выделенных в гриде записей
    /// </summary>
    protected virtual IList GetSelectedRows()
    {
      return ContentAdapter.GetSelectedRows("");
    }

    /// <summary>
    /// Метод возвращает редактируемую запись
    /// </summary>
    protected T GetCurrentItem<T>()
    {
      return ContentAdapter.GetCurrentItem<T>("");
    }

    protected List<T> GetCurrentItems<T>() where T : StateEntity
    {
      return ContentAdapter.GetCurrentItems<T>("");
    }

    /// <summary>
    /// Метод заменяет запись в таблице
    /// </summary>
    protected void ReplaceCurrentItem<T>(T newItem)
    {
      ContentAdapter.ReplaceCurrentItem<T>("", newItem);
    }

    /// <summary>
    /// Метод показывает список добавленных записей
    /// </summary>
    protected List<TItem> GetAddedList<TItem>() where TItem : StateEntity
    {
      return ContentAdapter.GetAddedList<TItem>("");
    }

    /// <summary>
    /// Возвращает отфильтрованный внутренний список объектов заданного типа.
    /// При отсутсвии фильтрации возвращает тоже что и <see cref="GetCurrentList"/><br />
    /// 
    /// </summary>
    /// <typeparam name="TItem">Тип объекта</typeparam>
    /// <returns>
    /// Объект типа <paramref name="TItem"/>, если фильтрация есть, то отфильтрованный внутренний список объектов.
    /// В противном случае, внутренний список объектов.
    /// </returns>
    protected List<TItem> GetFilteredCurrentList<TItem>() where TItem : StateEntity
    {
      return ContentAdapter.GetFilteredCurrentList<TItem>("");
    }

    /// <summary>
    /// Метод показывает список удаленных записей
    /// </summary>
    protected List<TItem> GetDeletedList<TItem>() where TItem : StateEntity
    {
      return ContentAdapter.GetDeletedList<TItem>("");
    }

    /// <summary>
    /// Метод показывает список редактируемых записей
    /// </summary>
    protected List<TItem> GetUpdatedList<TItem>() where TItem : StateEntity
    {
      return ContentAdapter.GetUpdatedList<TItem>("");
    }

    /// <summary>
    /// Метод показывает список записей в таблице
    /// </summary>
    protected List<TItem> GetCurrentList<TItem>() where TItem : StateEntity
    {
      return ContentAdapter.GetCurrentList<TItem>("");
    }

    protected void SetCurrentItem<TItem>(TItem currentItem) where TItem : StateEntity
    {
      ContentAdapter.SetCurrentItem("", currentItem);
    }

    protected void ClearErrors()
    {
    }

    /// <summary>
    /// Метод показывает, были ли изменения пользовательских данных итемы <c>i_dataGridView</c><br />
    /// Отдельная проверка данных из коллекции -	<see cref="CoreDataGridView.IsItemModified(IEntity)"/>
    /// Количество пользовательских данных <c>i_dataGridView</c> свойство  - <see cref="CoreDataGridView.Count"/>
    /// </summary>
    /// <returns><c>true</c>если данные в коллекции <c>i_dataGridView</c> отличаются от первоначального варианта</returns>
    protected bool IsSourceModified(string dataSourceName)
    {
      return ContentAdapter.IsSourceModified(dataSourceName);
    }

    /// <summary>
    /// Метод удаляет выбранные записи без участия пользователя
    /// </summary>
    protected void DeleteItemsSilent(string dataSourceName, IEnumerable items)
    {
      ContentAdapter.DeleteItemsSilent(dataSourceName, items);
    }

    protected void Add(string dataSourceName, StateEntity entity)
    {
      ContentAdapter.Add(dataSourceName, entity);
    }

    /// <summary>
    /// Метод возвращает список выделенных в гриде записей
    /// </summary>
    protected virtual IList GetSelectedRows(string dataSourceName)
    {
      return ContentAdapter.GetSelectedRows(dataSourceName);
    }

    /// <summary>
    /// Метод возвращает редактируемую запись
    /// </summary>
    protected T GetCurrentItem<T>(string dataSourceName)
    {
      return ContentAdapter.GetCurrentItem<T>(dataSourceName); ;
    }

    protected List<T> GetCurrentItems<T>(string dataSourceName) where T : StateEntity
    {
      return ContentAdapter.GetCurrentItems<T>(dataSourceName);
    }

    /// <summary>
    /// Метод заменяет запись в таблице
    /// </summary>
    protected void ReplaceCurrentItem<T>(string dataSourceName, T newItem)
    {
      ContentAdapter.ReplaceCurrentItem<T>(dataSourceName, newItem);
    }

    /// <summary>
    /// Метод показывает список добавленных записей
    /// </summary>
    protected List<TItem> GetAddedList<TItem>(string dataSourceName) where TItem : StateEntity
    {
      return ContentAdapter.GetAddedList<TItem>(dataSourceName);
    }

    /// <summary>
    /// Возвращает отфильтрованный внутренний список объектов заданного типа.
    /// При отсутсвии фильтрации возвращает тоже что и <see cref="GetCurrentList"/><br />
    /// 
    /// </summary>
    /// <typeparam name="TItem">Тип объекта</typeparam>
    /// <returns>
    /// Объект типа <paramref name="TItem"/>, если фильтрация есть, то отфильтрованный внутренний список объектов.
    /// В противном случае, внутренний список объектов.
    /// </returns>
    protected List<TItem> GetFilteredCurrentList<TItem>(string dataSourceName) where TItem : StateEntity
    {
      return ContentAdapter.GetFilteredCurrentList<TItem>(dataSourceName);
    }

    /// <summary>
    /// Метод показывает список удаленных записей
    /// </summary>
    protected List<TItem> GetDeletedList<TItem>(string dataSourceName) where TItem : StateEntity
    {
      return ContentAdapter.GetDeletedList<TItem>(dataSourceName); ;
    }

    /// <summary>
    /// Метод показывает список редактируемых записей
    /// </summary>
    protected List<TItem> GetUpdatedList<TItem>(string dataSourceName) where TItem : StateEntity
    {
      return ContentAdapter.GetUpdatedList<TItem>(dataSourceName); ;
    }

    /// <summary>
    /// Метод показывает список записей в таблице
    /// </summary>
    protected List<TItem> GetCurrentList<TItem>(string dataSourceName) where TItem : StateEntity
    {
      return ContentAdapter.GetCurrentList<TItem>(dataSourceName);
    }

    protected void SetCurrentItem<TItem>(string dataSourceName, TItem currentItem) where TItem : StateEntity
    {
      ContentAdapter.SetCurrentItem(dataSourceName, currentItem);
    }

    /// <summary>
    /// Метод инициализирует основной <see cref="DataSource"/> формы.<br />
    /// <typeparam name="TStateEntity"> - Тип объекта, над которым определяется источник данных </typeparam>
    /// Этот метод не должен использоваться, если вы уже использулете другой <c>InitDataSource</c><br />
    /// Загружает данные из сервера для объекта <paramref name="TStateEntity"/> <br />
    /// Устанавливает следующие элементы управления:<br />
    /// - Таблица данных (grid) - <c>i_dataGridView</c> <br />
    /// - Панель инструментов - <c>i_dataToolBar</c><br />
    /// - Общая панель инструметов - <c>i_commonToolBar</c> <br />
    /// - Ключ формы для тоблицы данных (grid) -<see cref="CoreDataGridView.FormKey"/><br />
    /// </summary>
    protected void InitDataSource<TStateEntity>() where TStateEntity : StateEntity
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.InitDataSource<TStateEntity>(dgvItems, dataToolbar, "", EditFormKey);
    }

    /// <summary>
    /// Метод инициализирует <see cref="DataSource"/><br />
    /// Загружает бизнес данные из сервера для объекта 
    ///  соответствующий типу <typeparamref name="TStateEntity"/><br />
    /// <param name="gridView">Элемент управления таблицы данных</param>
    /// <param name="toolBar">Элемент управления панели инструментов</param>
    /// <param name="dataSourceName">Имя источника данных</param>
    /// <param name="editFormKey">Ключ формы для нового элемента управления</param>
    /// <param name="TStateEntity">Тип обрабатываемого бизнес объекта</param>
    /// </summary>
    protected void InitDataSource<TStateEntity>(CoreDataGridView gridView, DataToolbar toolBar, string dataSourceName, string editFormKey) where TStateEntity : StateEntity
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.InitDataSource<TStateEntity>(gridView, toolBar, dataSourceName, editFormKey);
    }

    protected void InitDataSource<TStateEntity>(CoreDataGridView gridView, DataToolbar toolBar, string parentDataSourceName, string dataSourceName, string editFormKey) where TStateEntity : StateEntity
    {
      if (ContentAdapter == null) 
      { 
      	throw new NullReferenceException(); 
      }
      ContentAdapter.InitDataSource<TStateEntity>(parentDataSourceName, gridView, toolBar, dataSourceName, editFormKey);
    }

    /// <summary>
    /// Метод фильтрует внутренний список объектов типа <typeparamref name="TObject"/>.
    /// Равносилен следующему формату кода
    /// <code>
    /// ListController.Filter{ClassOfEntity}(predicate);
    /// </code>
    /// </summary>
    /// <typeparam name="TObject">Тип фильтруемого объекта</typeparam>
    /// <param name="predicate">
    /// Делегат, который потребуется вызвать для каждого объекта в коллекции объектов. 
    /// Делегат должен вернуть true если объект должен остаться в коллекции, 
    /// в противном случае false (если объект необходимо удалить из коллекции).
    /// </param>
    protected void Filter<TObject>(Predicate<TObject> predicate) where TObject : StateEntity
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.Filter<TObject>("", predicate);
      SetRowStatus();
    }

    /// <summary>
    /// Метод фильтрует внутренний список объектов типа <typeparamref name="TObject"/>.
    /// Равносилен следующему формату кода
    /// <code>
    /// ListController.Filter{ClassOfEntity}(dataSourceName, predicate);
    /// </code>
    /// </summary>
    /// <typeparam name="TObject">Тип фильтруемого объекта</typeparam>
    /// <param name="predicate">
    /// Делегат, который потребуется вызвать для каждого объекта в коллекции объектов. 
    /// Делегат должен вернуть true если объект должен остаться в коллекции, 
    /// в противном случае false (если объект необходимо удалить из коллекции).
    /// </param>
    protected void Filter<TObject>(string dataSourceName, Predicate<TObject> predicate) where TObject : StateEntity
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.Filter<TObject>(dataSourceName, predicate);
      SetRowStatus();
    }

    /// <summary>
    /// Метод перезагружает источник данных с указанным набором объектов.
    /// <code>
    /// <paramref name="items"/> != null
    /// </code>
    /// </summary>
    /// <param name="items">Перезагружаемый набор объектов</param>
    protected void ReloadDataSource(IEnumerable items)
    {
      ReloadDataSource("", items);
    }

    /// <summary>
    /// Метод перезагружает источник данных с указанным набором объектов.
    /// <code>
    /// <paramref name="items"/> != null
    /// </code>
    /// </summary>
    /// <param name="items">Перезагружаемый набор объектов</param>
    /// <param name="name">Имя источника данных</param>
    protected void ReloadDataSource(string name, IEnumerable items)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }

      ContentAdapter.ReloadDataSource(name, items);
      SetRowStatus();
    }

    /// <summary>
    /// Метод поиска строки, содержащей данный текст, и переходит на нее.<br />
    /// Поиск начинается с текущей позиции и продолжается в обратном направлении до достижения начала грида.
    /// </summary>
    /// <param name="that">Текст, который разбивается для поиска</param>
    protected void FindPrevious(string that)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.FindPrevious("", that);
    }

    /// <summary>
    /// Метод поиска строки, содержащей данный текст, и переходит на нее.<br />
    /// Поиск начинается с текущей позиции и продолжается в прямом направлении до достижения конца грида.
    /// </summary>
    /// <param name="that">Текст, который разбивается для поиска</param>
    protected void FindNext(string that)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.FindNext("", that);
    }


    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      if (Site == null && ContentAdapter != null)
      {
        commonToolbar.PrintEnabled = ContentAdapter.HasReports;
      }
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      base.OnClosing(e);
      if (SaveChanged(true) == DialogResult.Cancel)
      {
        e.Cancel = true;
      }
    }
    protected virtual DialogResult SaveChanged(bool showQuestion)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      return ContentAdapter.SaveChanged(showQuestion);
    }

    protected S_ListModifications<TEntity> TruncateDataSources<TEntity>() where TEntity : StateEntity
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      return ContentAdapter.TruncateDataSources<TEntity>("");
    }

    protected S_ListModifications<TEntity> TruncateDataSources<TEntity>(string dataSourceName) where TEntity : StateEntity
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      return ContentAdapter.TruncateDataSources<TEntity>(dataSourceName);
    }

    protected List<S_ListModifications<TEntity>> TruncateAllDataSources<TEntity>() where TEntity : StateEntity
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }

      return ContentAdapter.TruncateAllDataSources<TEntity>();
    }

    protected void Sort(string propertyName, ListSortDirection direction)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.Sort("", propertyName, direction);
    }

    protected void Sort(string[] propertyNames, ListSortDirection direction)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.Sort("", propertyNames, direction);
    }

    protected void Sort(string dataSourceName, string[] propertyNames, ListSortDirection direction)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.Sort(dataSourceName, propertyNames, direction);
    }

    protected void Sort(string dataSourceName, string propertyName, ListSortDirection direction)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.Sort(dataSourceName, propertyName, direction);
    }

    private void commonToolbar_PrintClick(object sender, EventArgs e)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      ContentAdapter.OnReportPrint();
    }

    private void commonToolbar_ExitClick(object sender, EventArgs e)
    {
      Close();
    }


    public virtual bool EditObjectUpdate(string dataSourceName)
    {
      return true;
    }

    public virtual bool AddingNewAllow(string dataSourceName)
    {
      return true;
    }

    public virtual bool EditAllow(string dataSourceName)
    {
      return true;
    }

    public virtual bool CopyAllow(string dataSourceName)
    {
      return true;
    }

    public virtual bool DeletedAllow(string dataSourceName)
    {
      return true;
    }

    public virtual bool SimpleJournal(string dataSourceName)
    {
      return false;
    }

    public virtual bool Saveable(string dataSourceName)
    {
      return true;
    }

    public override void BeforeFilterValueChange(FilterEventArgs e)
    {
      if (e.IsClient)
      {
        return;
      }
      if (SaveChanged(e.AskUser) == DialogResult.Cancel)
      {
        e.Cancel = true;
      }
    }

    public virtual void OnDeleteComplete(string dataSourceName) { }
    public virtual void OnUnDeleteComplete(string dataSourceName) { }
    public virtual void OnModifiedChange(StateEventArgs e) { }

    public virtual void OnReload(string sourceName) { }

    public virtual StateEntity CreateNew()
    {
      throw new NotImplementedException();
    }

    public virtual StateEntity CreateNew(string dataSourceName)
    {
      if (dataSourceName == "")
        return CreateNew();
      throw new NotImplementedException();
    }

    public virtual StateEntity ConvertFromEditEntity(string dataSourceName, StateEntity editEntity)
    {
      return null;
    }

    public virtual bool Save(string dataSourceName)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      return dataSourceName != "" ? true : Save(); 
    }

    public virtual FormParameterList GetEditParametrList()
    {
      return new FormParameterList();
    }

    public virtual bool CheckBeforeEdit(object sender, EventArgs e)
    {
      return true;
    }

    public virtual bool OnBeforeDelete()
    {
      return true;
    }

    public virtual void OnEntityValidate(ValidateEventArgs e) { }


    public virtual void RefreshView(string dataSourceName)
    {
      if (ContentAdapter == null)
      {
        throw new NullReferenceException();
      }
      if (ContentAdapter.SourceCount == 1 && dataSourceName == "")
      {
        RefreshView();
      }
      else
      {
        base.RefreshView(dataSourceName);
      }
    }

    public virtual void OnDeleteItem(string dataSource, StateEntity entity) { }
    public virtual void OnUnDeleteItem(string dataSource, StateEntity entity) { }

    public virtual void OnAddComplete(string dataSourcename, Int32 index, StateEntity addedItem) { }
    public virtual void OnEditComplete(string dataSourcename, Int32 index, StateEntity editItem) { }

    public virtual bool EditById(string datasourceName)
    {
      return false;
    }


    #region Component Designer generated code

    /// <summary>
    /// Метод необходимый для поддержки конструктора - не изменяйте 
    /// содержимое данного метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      this.dataToolbar = new TelreDor.UI.Core.Controls.DataToolbar();
      this.commonToolbar = new TelreDor.UI.Core.Controls.CommonToolbar();
      this.dgvItems = new TelreDor.UI.Core.Controls.CoreDataGridView();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.pnlTop = new TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel();
      ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
      this.pnlTop.SuspendLayout();
      this.SuspendLayout();
      // 
      // dataToolbar
      // 
      this.dataToolbar.AddEnabled = true;
      this.dataToolbar.AddVisible = false;
      this.dataToolbar.AutoSize = true;
      this.dataToolbar.CopyEnabled = true;
      this.dataToolbar.CopyVisible = false;
      this.dataToolbar.DeleteEnabled = true;
      this.dataToolbar.DeleteVisible = false;
      this.dataToolbar.DocumentBindingAutoVisibility = true;
      this.dataToolbar.DocumentBindingEnabled = true;
      this.dataToolbar.DocumentBindingVisible = true;
      this.dataToolbar.EditEnabled = true;
      this.dataToolbar.EditVisible = false;
      this.dataToolbar.EnterOnBasisVisible = false;
      this.dataToolbar.Location = new System.Drawing.Point(137, 4);
      this.dataToolbar.MaximumSize = new System.Drawing.Size(0, 42);
      this.dataToolbar.MinimumSize = new System.Drawing.Size(0, 42);
      this.dataToolbar.Name = "dataToolbar";
      this.dataToolbar.RefreshVisible = false;
      this.dataToolbar.SaveEnabled = true;
      this.dataToolbar.SaveVisible = false;
      this.dataToolbar.Size = new System.Drawing.Size(42, 42);
      this.dataToolbar.TabIndex = 1;
      this.dataToolbar.UndeleteVisible = false;
      // 
      // commonToolbar
      // 
      this.commonToolbar.AutoSize = true;
      this.commonToolbar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.commonToolbar.Cursor = System.Windows.Forms.Cursors.Default;
      this.commonToolbar.ExportedToExcelDataGrid = this.dgvItems;
      this.commonToolbar.ExportToExcelEnabled = true;
      this.commonToolbar.ExportToWordEnabled = true;
      this.commonToolbar.Location = new System.Drawing.Point(4, 4);
      this.commonToolbar.MaximumSize = new System.Drawing.Size(0, 42);
      this.commonToolbar.MinimumSize = new System.Drawing.Size(0, 42);
      this.commonToolbar.Name = "commonToolbar";
      this.commonToolbar.Size = new System.Drawing.Size(126, 42);
      this.commonToolbar.TabIndex = 0;
      this.commonToolbar.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
      this.commonToolbar.ExitClick += new System.EventHandler(this.commonToolbar_ExitClick);
      this.commonToolbar.PrintClick += new System.EventHandler(this.commonToolbar_PrintClick);
      // 
      // dgvItems
      // 
      this.dgvItems.AllowUserToAddRows = false;
      this.dgvItems.AllowUserToDeleteRows = false;
      this.dgvItems.AllowUserToOrderColumns = true;
      this.dgvItems.AllowUserToResizeRows = false;
      this.dgvItems.AutoGenerateColumns = false;
      this.dgvItems.BackgroundColor = System.Drawing.Color.LightGray;
      this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvItems.Caption = null;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.NavajoWhite;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvItems.DataSourceName = null;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvItems.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvItems.EnableHeadersVisualStyles = false;
      this.dgvItems.Location = new System.Drawing.Point(1, 81);
      this.dgvItems.Name = "dgvItems";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
      this.dgvItems.RowsDefaultCellStyle = dataGridViewCellStyle4;
      this.dgvItems.Size = new System.Drawing.Size(693, 284);
      this.dgvItems.TabIndex = 1;
      // 
      // pnlTop
      // 
      this.pnlTop.Controls.Add(this.commonToolbar);
      this.pnlTop.Controls.Add(this.dataToolbar);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(1, 30);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(693, 51);
      this.pnlTop.TabIndex = 4;
      // 
      // ListBindingForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(695, 388);
      this.Controls.Add(this.dgvItems);
      this.Controls.Add(this.pnlTop);
      this.MaximumSize = new System.Drawing.Size(1440, 870);
      this.Name = "ListBindingForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ListBindingForm";
      this.Controls.SetChildIndex(this.pnlTop, 0);
      this.Controls.SetChildIndex(this.dgvItems, 0);
      ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #region Fields

    protected const string SimpleBindingForm = "";
    private System.ComponentModel.IContainer components;

    #endregion

    #region IView Members

    event FormClosedEventHandler IView.FormClosed
    {
      add
      {
        FormClosed += value;
      }
      remove
      {
        FormClosed -= value;
      }
    }

    string IControlView.Name
    {
      get { return Name; }
    }

    bool IControlView.IsDisposed
    {
      get { return IsDisposed; }
    }

    #endregion

    private void SetRowStatus()
    {
      _lblStatus.Text = string.Format("Строк: {0}", dgvItems.Rows.Count);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
