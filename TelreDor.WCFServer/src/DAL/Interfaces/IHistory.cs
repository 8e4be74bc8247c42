/*
 * Generic contract for cloning an entity and for describing, comparing and reading its fields by
 * name.
 */
namespace TelreDor.WCFServer.DAL.Interfaces
{
    public interface IHistory<TEntity>
    {
        TEntity Clone(TEntity entity);
        string GetFieldDesc(string fieldName);
        bool FieldValueEqual(string fieldName, TEntity entity);
        object FieldValue(string fieldName);
    }
}
