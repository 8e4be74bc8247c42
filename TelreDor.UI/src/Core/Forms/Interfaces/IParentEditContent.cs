namespace TelreDor.UI.Core.Forms.Interfaces
{
    /// <summary>
    /// Контент редактирования объекта, содержащий списки дочерних объектов
    /// </summary>
    public interface IParentEditContent : IEditContent, IListContent
    {
    }
}
