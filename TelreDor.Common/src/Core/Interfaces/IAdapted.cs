/*
 * Lets an object receive an adapter after it has been created.
 */
namespace TelreDor.Common.Core.Interfaces
{
    public interface IAdapted
    {
        void SetAdapter(IAdapter adapter);
    }
}
