/*
 * Supplies adapter services; each service type must implement IAdapter and have a public
 * parameterless constructor.
 */
namespace TelreDor.Common.Core.Interfaces
{
    public interface IProvider
    {
        TService ProvideSingleService<TService>() where TService : IAdapter, new();
        Sponsor<TService> ProvideSponsor<TService>() where TService : IAdapter, new();
    }
}
