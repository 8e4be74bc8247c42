/*
 * Supplies IAdapter services bound to the presenter passed to the constructor.
 * ProvideSingleService keeps one instance per service type for as long as this factory lives.
 * ProvideSponsor asks each stored SponsorObserver in turn and creates and keeps a new observer
 * only when none of them returns a sponsor.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Interfaces;

namespace TelreDor.Common
{
    public class ProvideFactory
    {
        private IMainPresenter _adapter;
        private List<SponsorObserver> _sponsorList = new List<SponsorObserver>();
        private List<IAdapter> _singleAdapterList = new List<IAdapter>();

        public ProvideFactory(IMainPresenter presenter)
        {
            _adapter = presenter;
        }

        /// <summary>
        /// Creates single instance of service class within root ProvideFactory
        /// </summary>
        /// <typeparam name="TService"></typeparam>
        /// <returns></returns>
        public TService ProvideSingleService<TService>()
            where TService : IAdapter, new()
        {
            Type serviceInstanceType = typeof(TService);

            // The lookup is a linear scan by exact runtime type.
            foreach (IAdapter item in _singleAdapterList)
            {
                if (item.GetType() == serviceInstanceType)
                {
                    return (TService)item;
                }
            }

            TService service = new TService();
            // The presenter is set before caching, so every cached instance already has it.
            service.SetPresenter(_adapter);
            _singleAdapterList.Add(service);

            return service;
        }

        public Sponsor<TService> ProvideSponsor<TService>()
            where TService : IAdapter, new()
        {
            Sponsor<TService> result;

            foreach (SponsorObserver sponsor in _sponsorList)
            {
                // A null result moves on to the next observer.
                result = sponsor.ProvideSponsor<TService>(_adapter);

                if (result != null)
                {
                    return result;
                }
            }

            SponsorObserver newSponsor = new SponsorObserver();
            _sponsorList.Add(newSponsor);

            return newSponsor.ProvideSponsor<TService>(_adapter);
        }
    }
}
