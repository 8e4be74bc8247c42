/*
 * A disposable holder of adapter services that can tell whether a given type is one of its
 * services and raises EndOfSubscription.
 */
using System;

namespace TelreDor.Common.Core.Interfaces
{
    public interface ISponsor: IDisposable
    {
        TService GetSponsorService<TService>() where TService : IAdapter, new();

        bool IsSponsorServiceType(Type serviceType);
        
        event EventHandler EndOfSubscription;
    }
}
