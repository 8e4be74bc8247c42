/*
 * Shows a report of the differences between a source entity and a destination entity in a
 * DevExpress master-detail grid, lets the user tick which changes to accept, and then applies
 * them. OnInitializeParams reads the "Source" and "Destination" parameters and adds one root
 * MergeItem to the binding source. The designer's level tree nests MergeSubItemList and
 * MergeItemList relations, so the user drills from items to their sub-items and back. Each time
 * the grid's default view changes, dgvMerge_DefaultViewChanged lays out that view's columns,
 * updates the path label and attaches the styling and editor handlers. Value-cell editors are
 * chosen per property type by GetRepositoryItem, with lookup editors cached in sourceCash. On OK
 * the root item is merged and the form closes with DialogResult.Yes, after which ResultParams
 * hands back the source entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using System.ComponentModel;
using System.Drawing;

using TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core.Base;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TelreDor.WCFServer.DAL.Enums;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly
{
    public partial class FRMSROMemberFormQuicklyMerge : ParentBindingForm
    {
        /// <summary>
        /// Resolved through GetDataAccess on every access. Used to build the root MergeItem and to
        /// fetch lookup lists for foreign-key cells.
        /// </summary>
        DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        #region Ошибки в списке свойств объекта

        /// <summary>
        /// Applied to a single cell when BaseItem.Validate fails for that cell's field name: white
        /// text on light coral, with red as the second colour of a diagonal gradient.
        /// </summary>
        private DevExpress.Utils.AppearanceDefault DefaultErrorCellAppearance =
            new DevExpress.Utils.AppearanceDefault(Color.White, Color.LightCoral, Color.Empty,
            Color.Red, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);

        /// <summary>
        /// Applied to a whole row when its BaseItem reports IsValid as false.
        /// </summary>
        private DevExpress.Utils.AppearanceDefault DefaultErrorRowAppearance =
            new DevExpress.Utils.AppearanceDefault(Color.Black, Color.LightCoral, Color.Red);

        private DevExpress.Utils.AppearanceDefault DefaultErrorFocusedRowAppearance =
            new DevExpress.Utils.AppearanceDefault(Color.Black, Color.Pink, Color.Red);

        #endregion

        #region Конструкторы

        //Cashируемые перечисления
        private Dictionary<string, RepositoryItem> sourceCash = new Dictionary<string, RepositoryItem>(); 

        //Шрифт выделенных строк
        private Font _specialRowFont;

        /// <summary>
        /// The form owns _specialRowFont, which RowStyle creates lazily, and the sourceCash lookup
        /// editors, which GetRepositoryItem creates.
        /// </summary>
        public FRMSROMemberFormQuicklyMerge()
        {
            InitializeComponent();
            // DefaultViewChanged fires only when the view changes, so the main view is set up by
            // hand here. At this point DefaultView is gridView1. Its SourceRow is not a BaseItem,
            // so the path label starts empty.
            dgvMerge_DefaultViewChanged(gridView1, EventArgs.Empty);
            // The bold font is created by this form in currentGridView_RowStyle, so the form
            // disposes of it together with itself.
            Disposed += (s, a) => { if (_specialRowFont != null) _specialRowFont.Dispose(); };
        }

        #endregion

        #region Реализация абстрактных свойств и методов для ParentForm

        /// <summary>
        /// The body is empty and the base method is not called, so closing proceeds with no
        /// handling from the base class.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
        }

        #endregion

        #region реализация абстрактных методов ParentBindingForm

        /// <summary>
        /// Создание новой сущности
        /// </summary>
        /// <returns></returns>
        public override StateEntity CreateNew()
        {
            return new T_SROMemberFormQuickly();
        }

        /// <summary>
        /// Получения объекта по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override StateEntity GetById(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Внутренняя инициализация биндингов
        /// </summary>
        public override void InitBindings()
        {
        }

        #endregion

        #region Сохранение состояний

        private StateEntity _source;

        /// <summary>
        /// Callers read the entity under "Source". This is the same object that OnInitializeParams
        /// gave to the root MergeItem, so whatever Merge does to it is what they receive.
        /// </summary>
        public override TelreDor.Common.Core.Parameters.FormParameterList ResultParams
        {
            get
            {
                var ret = base.ResultParams;
                ret["Source"].Value = _source;
                return ret;
            }
        }

        #endregion

        #region Обработка параметров

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
            // Stored for ResultParams. The "Destination" entity is passed only to the MergeItem
            // and is not kept by the form.
            _source = parameterList["Source"].Parse<StateEntity>();

            // A null first argument makes this the root of the tree. The grid's detail levels are
            // reached through its MergeSubItemList and MergeItemList relations.
            var item = new MergeItem(null, _source, parameterList["Destination"].Parse<StateEntity>(), DataAccess);
            // Starts the root item ticked as accepted.
            item.IsAcceptChanges = true;
            // The binding source holds only this item, and btnOk_Click reads it back from index 0.
            mergeItemBindingSource.Add(item);
        }

        #endregion

        #region обработка событий изменения состояния

        public override void OnModifiedChange(StateEventArgs e)
        {
            var eventName = e.Name;
        }

        #endregion

        #region чтение и сохранение

        /// <summary>
        /// Сохранить данные в источнике
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Проверка на возможность сохранения
        /// </summary>
        /// <param name="editEntityName"></param>
        /// <returns></returns>
        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            // No checks run here. Validity of the merge is checked in btnOk_Click through
            // MergeItem.IsValid.
            return new TelreDor.Common.ValidateResult();
        }

        /// <summary>
        /// Проверка на возможность одновременного сохранения (и нажатия кнопок)
        /// </summary>
        /// <returns></returns>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Использование упрощённой обработки зон ввода в данном журнале
        /// </summary>
        ///<return>
        /// false - означает, что в журнале задействуется кнопка [добавить], будут доступнв функции добавления, просмотра и редактирования
        /// true - означает, что в журнале задействуется кнопка [добавить], будут доступнв функции добавления и просмотра с возможностью редактирования
        ///</return>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Доступность добавления новых объектов в источнике данных для текущего журнала
        /// </summary>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Доступность редактирования в источнике данных
        /// </summary>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Доступность копирования в источнике данных
        /// </summary>
        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Доступность удаления в источнике данных
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        #region Дополнительные методы

        /// <summary>
        /// Подбор редактора ячейки грида в зависимости от типа данных
        /// </summary>
        /// <param name="item">Элемент слияния</param>
        /// <param name="valueField">Отображаемое поле таблицы</param>
        /// <returns></returns>
        private RepositoryItem GetRepositoryItem(MergeSubItem item, string valueField)
        {
            // Stays null only when item is null. Both callers return before calling with a null
            // row, so in practice a value is always chosen.
            RepositoryItem ret = null;
            if (item != null)
            {
                // Type checks run before the foreign-key check. A bool, decimal or DateTime
                // property therefore never gets a lookup editor, even if it is marked IsFK.
                if (item.PropertyInfo.Property.PropertyType == typeof(bool) || item.PropertyInfo.Property.PropertyType == typeof(bool?))
                {
                    ret = repBool;
                }
                else if (item.PropertyInfo.Property.PropertyType == typeof(decimal) || item.PropertyInfo.Property.PropertyType == typeof(decimal?))
                {
                    // Decimals get the plain text editor; there is no numeric editor in this
                    // chain.
                    ret = repString;
                }
                else if (item.PropertyInfo.Property.PropertyType == typeof(DateTime) || item.PropertyInfo.Property.PropertyType == typeof(DateTime?))
                {
                    ret = repDateTime;
                }
                else
                    if (item.PropertyInfo.IsFK && item.PropertyInfo.LookUpType != LookUpSourceType.None)
                {
                    //перечисления
                    FormParameterList filter = new FormParameterList();
                    // The filter holds the lookup type plus every entry of the property's
                    // FilterList. Its ToString() is the cache key, so properties whose filters
                    // print the same string share one editor and one server fetch.
                    filter["SourceType"].Value = item.PropertyInfo.LookUpType;
                    foreach (var i in item.PropertyInfo.FilterList)
                    {
                        filter.Add(i);
                    }
                    if (sourceCash.ContainsKey(filter.ToString()))
                    { 
                        ret = sourceCash[filter.ToString()];
                    }
                    else
                    { 
                    // Runs once per distinct filter key, on the first cell that needs it.
                    var source = DataAccess.GetLookUpSourceItems(filter);
                    // The list size picks the editor. For example, 6 entries get a searchable
                    // lookup, while 5 or fewer get a plain grid lookup.
                    if (source.Count > 5)
                    {
                        RepositoryItemSearchLookUpEdit repIsSearchLk;
                        repIsSearchLk = new RepositoryItemSearchLookUpEdit();
                        if (repSeachLookUp.DataSource != source)
                        {
                            repIsSearchLk.DataSource = null;
                            repIsSearchLk.DataSource = source;
                            // Cells store the item's Id and display its Name. A null value is
                            // shown as "-".
                            repIsSearchLk.DisplayMember = "Name";
                            repIsSearchLk.ValueMember = "Id";
                            repIsSearchLk.NullText = "-";
                        }
                        ret = repIsSearchLk;
                    }
                    else
                    {
                        RepositoryItemGridLookUpEdit repIsSearchLk;
                        repIsSearchLk = new RepositoryItemGridLookUpEdit();
                        if (repIsSearchLk.DataSource != source)
                        {
                            repIsSearchLk.DataSource = null;
                            repIsSearchLk.DataSource = source;
                            repIsSearchLk.DisplayMember = "Name";
                            repIsSearchLk.ValueMember = "Id";
                            repIsSearchLk.NullText = "-";
                        }
                        ret = repIsSearchLk;
                    }
                    // Cached after creation, so later cells and repaints with the same filter
                    // reuse the editor without calling the server again.
                    sourceCash[filter.ToString()] = ret;
                    }
                }
                else
                {
                    ret = repString;
                }
            }
            return ret;
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Reads dgvMerge.DefaultView rather than sender. Every view shown must therefore have
        /// IsAcceptChanges, ChangeTypeId and ItemName columns, because indexing a missing column
        /// yields null and the property access throws.
        /// </summary>
        void dgvMerge_DefaultViewChanged(object sender, EventArgs e)
        {
            GridView parent = dgvMerge.DefaultView as GridView;

            if (parent == null)
            {
                throw new NullReferenceException();
            }

            // For a zoomed detail view, SourceRow is the master row it was opened from, and its
            // Path is shown above the grid. For the main view the label is cleared.
            var currentItem = parent.SourceRow as BaseItem;
            lblPath.Text = currentItem == null ? string.Empty : currentItem.Path;

            parent.Columns["IsAcceptChanges"].VisibleIndex = 0;
            parent.Columns["IsAcceptChanges"].MaxWidth = 50;

            parent.Columns["ChangeTypeId"].VisibleIndex = 1;
            parent.Columns["ChangeTypeId"].OptionsColumn.AllowEdit = true;
            // The width is fixed at 22 so the column holds only the status icon drawn by
            // repImageCombobox.
            parent.Columns["ChangeTypeId"].MinWidth = 22;
            parent.Columns["ChangeTypeId"].MaxWidth = 22;

            parent.Columns["ItemName"].VisibleIndex = 2;
            parent.Columns["ItemName"].OptionsColumn.AllowEdit = false;
            // Only views whose rows expose a "Type" field get the value layout. Such views are
            // also expected to have LastValue and NewValue columns, and only NewValue stays
            // editable.
            if (parent.Columns.OfType<GridColumn>().FirstOrDefault(p => p.FieldName == "Type") != null)
            {
                parent.Columns["ItemName"].MinWidth = 300;
                parent.Columns["ItemName"].MaxWidth = 300;

                parent.Columns["Type"].VisibleIndex = 3;
                parent.Columns["Type"].OptionsColumn.AllowEdit = false;

                parent.Columns["LastValue"].VisibleIndex = 4;
                parent.Columns["LastValue"].OptionsColumn.AllowEdit = false;

                parent.Columns["NewValue"].VisibleIndex = 5;
            }

            // Each handler is removed before it is added, so a view that becomes default again,
            // such as when the user zooms back to it, still has exactly one subscription.
            parent.RowCellStyle -= new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(currentGridView_RowCellStyle);
            parent.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(currentGridView_RowCellStyle);
            parent.RowStyle -= new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(currentGridView_RowStyle);
            parent.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(currentGridView_RowStyle);
            parent.CustomRowCellEdit -= new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(currentGridView_CustomRowCellEdit);
            parent.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(currentGridView_CustomRowCellEdit);
            parent.CustomRowCellEditForEditing -= new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(currentGridView_CustomRowCellEditForEditing);
            parent.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(currentGridView_CustomRowCellEditForEditing);
        }

        /// <summary>
        /// Picks editors for the in-place editor and mirrors CustomRowCellEdit, so a cell is edited
        /// with the same editor it is displayed with.
        /// </summary>
        void currentGridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "ChangeTypeId")
            {
                e.RepositoryItem = repImageCombobox;
            }
            else if (e.Column.FieldName == "NewValue" || e.Column.FieldName == "LastValue")
            {
                // Only sub-item rows get a type-specific editor; MergeItem rows keep the column's
                // default editor.
                var row = dgvMerge.DefaultView.GetRow(e.RowHandle) as MergeSubItem;

                if (row == null)
                {
                    return;
                }

                e.RepositoryItem = GetRepositoryItem(row, e.Column.FieldName);
            }
        }

        /// <summary>
        /// Picks the display editor for each cell. ChangeTypeId shows icons from statusImgList, and
        /// value cells get editors according to the property type of their MergeSubItem.
        /// </summary>
        void currentGridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "ChangeTypeId")
            {
                e.RepositoryItem = repImageCombobox;
            }
            else if (e.Column.FieldName == "NewValue" || e.Column.FieldName == "LastValue")
            {
                var row = dgvMerge.DefaultView.GetRow(e.RowHandle) as MergeSubItem;

                if (row == null)
                {
                    return;
                }

                e.RepositoryItem = GetRepositoryItem(row, e.Column.FieldName);
            }
        }

        void currentGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var item = dgvMerge.DefaultView.GetRow(e.RowHandle) as BaseItem;
            if (item == null)
            {
                return;
            }

            // Row-level error colouring. RowCellStyle can then override single cells with the cell
            // error appearance.
            if (!item.IsValid)
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DefaultErrorRowAppearance);
            }

            if (item.IsSpecial)
            {
                // The bold font is rebuilt only when the base font's name or size changes. This
                // avoids creating a new Font for each row painted.
                if (_specialRowFont == null || _specialRowFont.Name != e.Appearance.Font.Name || _specialRowFont.Size != e.Appearance.Font.Size)
                {
                    // The old font is disposed of before being replaced, because the form owns it
                    // and nothing else holds it.
                    if (_specialRowFont != null) _specialRowFont.Dispose();
                    _specialRowFont = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                e.Appearance.Font = _specialRowFont;
            }
        }

        void currentGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var item = dgvMerge.DefaultView.GetRow(e.RowHandle) as BaseItem;
            if (item == null)
            {
                return;
            }

            // Each cell is checked on its own by field name, so a row can be valid overall and
            // still have coloured cells, or the other way round.
            if (!item.Validate(e.Column.FieldName))
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DefaultErrorCellAppearance);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Reached only if the parameters never added a root item.
            if (mergeItemBindingSource.Count == 0)
            {
                ProvideMessageHelper().Warning("Отсутствует ЭП");
                return;
            }
            try
            {
                var mergeItem = mergeItemBindingSource[0] as MergeItem;

                // An invalid tree does not block saving. Any answer other than Yes leaves the form
                // open with nothing merged.
                if (!mergeItem.IsValid)
                {
                    var dialogResult =
                        ProvideMessageHelper().Question("ЭП содержит ошибки валидации. Вы уверены, что все равно хотите сохранить ЭП?");
                    if (dialogResult != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }

                // DialogResult is set only after Merge returns. If Merge throws, the catch shows
                // the message as a warning and the form stays open for another try.
                mergeItem.Merge(mergeItem.Source);
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                Close();
            }
            catch (Exception ex)
            {
                ProvideMessageHelper().Warning(ex.Message);
            }
            
               
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form closes with Cancel and nothing is merged.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }            

        #endregion
    }
}
