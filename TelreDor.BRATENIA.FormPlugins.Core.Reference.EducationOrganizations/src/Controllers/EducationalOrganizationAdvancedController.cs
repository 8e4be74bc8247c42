using TelreDor.UI.Core.Forms.ContentAdapters;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.Controllers
{
    /// <summary>
    /// Контроллер карточки ВУЗа
    /// </summary>
    public class EducationalOrganizationAdvancedController : ParentEditContentAdapter
    {
    }
}
