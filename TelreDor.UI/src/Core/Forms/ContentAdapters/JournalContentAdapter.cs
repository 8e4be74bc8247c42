/*
 * A list content adapter for journal screens, where rows are soft-deleted by setting a flag
 * property instead of being removed. The flag's property name comes from the bound
 * IJournalContent. The adapter sets or clears that flag on delete and undelete, and colors flagged
 * rows as the grid formats cells. It can trigger a save after each operation, and it supplies a
 * filter that hides flagged rows unless the content asks to show them. The flag is read by
 * reflection, with its PropertyInfo cached per element type.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEventArgs;
using TelreDor.UI.Core.Forms.ContentAdapters.Enums;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.ContentAdapters
{
    public class JournalContentAdapter : ListContentAdapter
    {
        #region поля и свойства

        /// <summary>
        /// Cached flag property for the last element type looked up; GetDeletedInfo replaces it
        /// when a data source of another type is asked for.
        /// </summary>
        private PropertyInfo _isDeletedInfo;

        private IJournalContent JournalContent
        {
            get { return _baseContent as IJournalContent; }
        }

        #endregion

        #region методы

        public override void InitializeContent(IBaseContent baseContent)
        {
            // The other members read JournalContent, so any other content type is refused up
            // front.
            if (!(baseContent is IJournalContent))
            {
                throw new ArgumentOutOfRangeException();
            }

            base.InitializeContent(baseContent);
        }

        public virtual void FilterDeleted(string dataSourceName)
        {
            Filter<StateEntity>(dataSourceName, FilterDeleted);
        }

        #endregion

        #region обработчики событий

        protected virtual void OnChangeCellFormat(IGridView dgvItems, EventArgs e)
        {
            var args = e as DataGridViewCellFormattingEventArgs;

            // Rows whose item is not a StateEntity keep their default style.
            var obj = dgvItems.GetRowItem(args.RowIndex) as StateEntity;

            if (obj == null)
            {
                return;
            }

            if (IsDeletedItem(obj))
            {
                args.CellStyle.ForeColor = JournalContent.GetDeletedRowColor(obj.ParentListName);
            }
        }

        public override void InitDataSource<TEditEntity>(string parentEntityName, IGridView coreGridView, IDataToolBar toolBar, string name, string editFormKey)
        {
            // Removing before adding keeps one handler per grid even if the same grid is
            // initialized more than once.
            coreGridView.GridViewCellFormatting -= coreGridView_GridViewCellFormatting;
            coreGridView.GridViewCellFormatting += coreGridView_GridViewCellFormatting;

            base.InitDataSource<TEditEntity>(parentEntityName, coreGridView, toolBar, name, editFormKey);
        }

        public override void Delete(string dataSourceName, StateEntity entity)
        {
            GetDataSource(dataSourceName).FakeDelete(JournalContent.DeleteColumnName, entity);

            JournalContent.OnDeleteItem(dataSourceName, entity);
        }

        public override void UnDelete(string dataSourceName, StateEntity entity)
        {
            GetDataSource(dataSourceName).FakeUnDelete(JournalContent.DeleteColumnName, entity);

            JournalContent.OnUnDeleteItem(dataSourceName, entity);
        }

        /// <summary>
        /// Журнал, сохраняющий после операции, сохраняет удаление и восстановление как кнопка "Сохранить"
        /// </summary>
        protected override void Delete(string dataSourceName)
        {
            base.Delete(dataSourceName);
            SaveAfterOperation(dataSourceName);
        }

        protected override void UnDelete(string dataSourceName)
        {
            base.UnDelete(dataSourceName);
            SaveAfterOperation(dataSourceName);
        }

        private void SaveAfterOperation(string dataSourceName)
        {
            // When the content asks for it, a Save toolbar action is raised for the same data
            // source, as if Save had been pressed.
            if (JournalContent.SaveAfterOperation(dataSourceName))
                OnToolBarAction(new DataSourceActionEventArgs(DataSourceActionType.Save, dataSourceName));
        }

        private void coreGridView_GridViewCellFormatting(object sender, EventArgs e)
        {
            OnChangeCellFormat((IGridView)sender, e);
        }
        #endregion

        #region методы

        private PropertyInfo GetDeletedInfo(string dataSourceName)
        {
            Type elementType = GetDataSource(dataSourceName).GetDataSourceElementType();

            // Example: the first call for element type A looks the property up, later calls for A
            // reuse it, a call for type B replaces the cache, and a return to A looks it up again.
            if (_isDeletedInfo == null || _isDeletedInfo.ReflectedType != elementType)
            {
                _isDeletedInfo = elementType.GetProperty(JournalContent.DeleteColumnName);

                if (_isDeletedInfo == null)
                {
                    // Thrown when the element type has no property with the configured deletion
                    // column name.
                    throw new NullReferenceException(string.Format("Колонка {0} не реализована в таблице {1}," +
                        " необходимо перегрузить метод, либо добавить колонку в таблицу",
                        JournalContent.DeleteColumnName,
                        GetDataSource(dataSourceName).GetDataSourceElementType().Name));
                }
            }

            return _isDeletedInfo;
        }

        private bool IsDeletedItem(StateEntity entity)
        {
            // The entity's ParentListName serves as its data source key; a null flag value
            // converts to false, so such a row counts as not deleted.
            return Convert.ToBoolean(GetDeletedInfo(entity.ParentListName).GetValue(entity, null));
        }

        private bool FilterDeleted(StateEntity entity)
        {
            // Keeps the row when the content shows deleted rows for that list, or when the row's
            // flag is false.
            return JournalContent.ShowDeleted(entity.ParentListName) || !Convert.ToBoolean(GetDeletedInfo(entity.ParentListName).GetValue(entity, null));
        }
        #endregion
    }
}
