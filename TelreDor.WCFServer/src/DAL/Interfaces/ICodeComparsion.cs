using System.Data.Linq;

namespace TelreDor.WCFServer.DAL.Interfaces
{
    /// <summary>
    ///     Интерфейс для работы с сущностями с древовидным представлением по кодам, где нужна 
    ///     возможность поиска по двем сущностям не только по Id, но и по кодам ( для обезличенной )
    /// </summary>
    public interface ICodeComparsion<T> where T : class
    {
        /// <summary>
        ///     Примари кей
        /// </summary>
        int Id { get; }
        /// <summary>
        ///     Код записи
        /// </summary>
        string Code { get; set; }
        /// <summary>
        ///     Ссылка на номер уровня (а также отступ при отображении)
        /// </summary>
        int LevelId { get; set; }
        /// <summary>
        ///     ID родительской записи в дереве
        /// </summary>
        int? ParentId { get; set; }
        /// <summary>
        ///     Дочерние объекты
        /// </summary>
        EntitySet<T> SelfReference { get; }
        /// <summary>
        ///     Родительский объекта
        /// </summary>
        T Parent { get; }
        /// <summary>
        ///     Наименование поля с кодом
        /// </summary>
        string GetCodeFieldName{ get; }
    }
}
