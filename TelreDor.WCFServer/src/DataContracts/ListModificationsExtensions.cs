/*
 * Converts a change list of one entity type into the same change list of another type.
 */
using System.Linq;

namespace TelreDor.WCFServer.DataContracts
{
    public static class ListModificationsExtensions
    {
        public static S_ListModifications<TDestEntity> OfType<TDestEntity, TSourceEntity>(this S_ListModifications<TSourceEntity> source) where TDestEntity : class, new() where TSourceEntity : class
        {
            // Deleted ids are carried over unchanged. Modified items that are not TDestEntity are
            // silently dropped by OfType, and a null ModifiedList throws ArgumentNullException.
            return new S_ListModifications<TDestEntity>()
            {
                DeletedIdList = source.DeletedIdList,
                ModifiedList = source.ModifiedList.OfType<TDestEntity>().ToList()
            };
        }
    }
}
