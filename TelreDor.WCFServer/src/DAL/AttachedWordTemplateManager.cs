/*
 * Lists attached Word templates with a count of their linked documents, saves batches of added,
 * changed and deleted templates, and tells whether a template has linked document details. Each
 * method opens and disposes its own data context, and the counts are set on the loaded entities
 * before they are returned.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.WCFServer.DAL {
  /// <summary>
  /// Менеджер присоединённых документов Word
  /// </summary>
  public class AttachedWordTemplateManager : BaseDataManager<StateEntity, StateEntity> {

    /// <summary>
    /// Создание менеджера
    /// </summary>
    /// <param name="userContext">Контекст пользователя</param>
    public AttachedWordTemplateManager(UserContext userContext)
      : base(userContext) {
    }

    /// <summary>
    /// Выборка списка присоединённых документов Word
    /// </summary>
    /// <returns>Список присоединённых документов Word</returns>
    public List<T_AttachedWordTemplate> LoadAttachedWordTemplates() {
      using (MainDataClassesDataContext dataContext = this.CreateDataContext()) {
        // All templates are read into memory, so the join below runs as an in-memory join against
        // the header query, which is filtered to this stereotype and to headers not marked
        // deleted.
        List<T_AttachedWordTemplate> wordTemplates = dataContext.T_AttachedWordTemplate.ToList();

        var attachedWordTemplateIds = wordTemplates.Join(dataContext.T_LinkedDocumentHeader.Where(p => p.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.AttachedWordTemplateDocuments && !p.IsDeleted),
                                                         r => r.Id,
                                                         ld => ld.RowId,
                                                         (r, ld) => new { r.Id }).ToList();


        // Each template's count is the number of matching join rows; for example, a template with
        // three live headers gets 3, and one with none gets 0.
        foreach (var resultItem in wordTemplates)
          resultItem.DocumentCount = attachedWordTemplateIds.Count(id => id.Id == resultItem.Id);

        return wordTemplates;
      }
    }

    /// <summary>
    /// Сохранение списка присоединённых документов Word
    /// </summary>
    /// <param name="modificationList">Список на добавление, изменение, удаление</param>
    /// <returns>Успех операции</returns>
    public bool SaveAttachedWordTemplates(S_ListModifications<T_AttachedWordTemplate> modificationList) {
      using (MainDataClassesDataContext dataContext = this.CreateDataContext()) {
        this.SaveEntityList(dataContext, modificationList, true);
        // Changes queued by SaveEntityList reach the database only here; true is returned once
        // submission completes.
        dataContext.SubmitChangesAndProcessConflicts();
        return true;
      }
    }

    /// <summary>
    /// Проверяет наличие документов для указанного шаблона
    /// </summary>
    /// <param name="wordTemplateId">Идентификатор шаблона</param>
    public bool HasAttachedDocuments(int wordTemplateId) {
      using (MainDataClassesDataContext dataContext = this.CreateDataContext()) {
        IList<int> details = MessageHelper.GetDocumentDetailIds(dataContext, Common.Consts.DocumentStereotypes.AttachedWordTemplateDocuments, wordTemplateId);

        // Any detail id at all makes the template count as having documents.
        return details.Count > 0;
      }
    }

  }
}
