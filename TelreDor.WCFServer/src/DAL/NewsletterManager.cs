using System;
using System.Collections.Generic;
using System.Linq;

using TelreDor.Common;
using TelreDor.WCFServer.DAL.Helpers;
using System.ServiceModel;

using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using System.Data.SqlClient;
using TelreDor.WCFServer.DAL.Base;


namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер доступа к данных по сводной
    /// </summary>        
    public class NewsletterManager : BaseDataManager<T_Newsletter, T_Newsletter>
    {
        #region Конструкторы

        /// <summary>
        /// Создание экземпляра менеджера
        /// </summary>
        /// <param name="userContext">Контекст пользователя</param>
        public NewsletterManager(UserContext userContext)
            : base(userContext)
        {

        }

        #endregion        

        #region Методы

        /// <summary>
        /// Загрузка сводной по фильтру
        /// </summary>
        /// <returns>Список элементов реестра</returns>
        public List<T_Newsletter> LoadNewsletterByFilter()
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                var query = (from p in db.T_Newsletter select p);


                foreach (var p in query)
                    p.ElectronicDocumentCount = db.T_LinkedDocumentHeader.Where(w => w.RowId == p.Id && w.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.ElectronicDocuments).Count();

                return query.ToList();                
            }
        }

        /// <summary>
        /// Сохранение изменений в сводной
        /// </summary>
        /// <param name="newsletter">Список модификаций реестра для сохранения</param>
        /// <returns>Результат сохранения изменений</returns>
        public bool SaveNewsletterLists(S_ListModifications<T_Newsletter> newsletter)
        {
            return SaveEntityList(newsletter, false);
        }

        #endregion
    }
}
