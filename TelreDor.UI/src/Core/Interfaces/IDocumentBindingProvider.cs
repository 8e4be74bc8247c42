/*
 * Generic lookup that returns S_ListModifications for any reference type with a parameterless
 * constructor.
 */
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.UI.Core.Interfaces
{
    public interface IDocumentBindingProvider
    {
        S_ListModifications<TEntity> GetModifications<TEntity>() where TEntity : class,new();
    }

}
