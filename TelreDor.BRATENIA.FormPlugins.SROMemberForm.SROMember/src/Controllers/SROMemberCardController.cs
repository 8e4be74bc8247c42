/*
 * Drives the member card over a parent T_SROMemberForm. It fills the card with one child view per
 * attached entry application, opens the change-history dialog for a saved form, and fetches
 * linked-document counts for a list of GUIDs. Each action reads the parent entity from the base
 * adapter at call time.
 */
using System;
using System.Collections.Generic;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Helpers;
using TelreDor.Common.Core.Parameters;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Helpers;
using System.Linq;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controllers
{
    /// <summary>
    /// Контроллер карточки ЧСРО
    /// </summary>
    public class SROMemberCardController: ParentEditViewAdapter
    {
        #region Свойства
        /// <summary>
        /// Провайдер данных
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Содержимое 
        /// </summary>
        ISROMemberCard Content { get { return _baseContent as ISROMemberCard; } }
        #endregion

        #region Методы
        /// <summary>
        /// Добавление дочерних заявок
        /// </summary>
        public void AddAttachedApplications()
        {
            T_SROMemberForm parentEntity = GetParentEntity<T_SROMemberForm>();
            // Fails fast with NullReferenceException when the adapter has no parent entity, before
            // any view is added.
            if (parentEntity == null) throw new NullReferenceException();

            // Index i goes both to the content, which builds the view, and to AddView as the
            // position, so views follow collection order. An empty collection adds nothing.
            // Content is an as-cast and is null if the base content is not an ISROMemberCard.
            for (int i = 0; i < parentEntity.T_EntryApplication.Count; i++)
            { 
                //Главная заявка - 0
                AddView("ParentEntity", "T_EntryApplication", Content.GetApplicationView(i, parentEntity.T_EntryApplication[i]), i);
            }
        }

        /// <summary>
        /// Отобразить историю изменений.
        /// </summary>
        public void ShowHistory()
        {
            // Получим родительский документ.
            T_SROMemberForm parentEntity = GetParentEntity<T_SROMemberForm>();
            if (parentEntity != null)
            {
                // History opens only for an unmodified entity. With pending changes the user just
                // gets a notice to save first.
                if (parentEntity.IsModified)
                {
                    ProvidePresenter()
                        .ProvideSingleService<MessageHelper>()
                        .Information(String.Format("Сохраните изменения!"));
                }
                else
                {
                    // The dialog is chosen by FormKey and given the table type from
                    // TablesHistoryEnum and the entity's Id as the row.
                    FormParameterList flist = new FormParameterList();
                    flist["FormKey"].Value = "История изменений";
                    flist["TableTypeId"].Value = (int)WCFServer.DAL.Enums.TablesHistoryEnum.SROMemberForm;
                    flist["RowId"].Value = parentEntity.Id;

                    // Отобразим журнал
                    ProvidePresenter().ShowDialog(flist);
                }
            }
        }

        /// <summary>
        /// Инициализация параметров для формы
        /// </summary>
        /// <param name="parameterList">Список параметров, которые вводятся с формы.</param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Adds nothing to the base parameter handling.
            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Получить кол-во прикрепленных документов
        /// </summary>
        public List<LinkedDocumentCount> GetLinkedDocumentsCountByGidList(List<Guid> list)
        {
            // Each Guid is boxed so the helper receives a List<object>, which it turns into one
            // string with the comma separator. A null list throws ArgumentNullException from
            // Select.
            return DataAccess.GetCountOfLinkedDocumentsByGidString(DataConvolutionHelper.ListToSplitFormString(list.Select(s => (object)s).ToList(), ","));
        }
        #endregion
    }
}
