/*
 * Shares one adapter among sponsors: the first request creates it and hands it the presenter,
 * later requests for the same adapter type reuse it, and a request for another type returns null.
 * Adapters reporting IsSingle are refused with an exception. When the last sponsor ends its
 * subscription the adapter is disposed and cleared, so the next request creates a fresh one with
 * the presenter passed then.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.Common
{
    public class SponsorObserver
    {
        private List<ISponsor> _sponsorList = new List<ISponsor>();

        private IAdapter _adapter = null;

        public Sponsor<TService> ProvideSponsor<TService>(IMainPresenter presenter) where TService : IAdapter, new()
        {
            if(_adapter == null)
            {
                var adapter = new TService();
                if (adapter.IsSingle)
                {
                    throw new ArgumentOutOfRangeException("Its single adapter");
                }
                _adapter = adapter;
                _adapter.SetPresenter(presenter);
            }
            else if(_adapter.GetType() != typeof(TService))
            {
                return null;
            }
            var sponsor = new Sponsor<TService>((TService)_adapter);
            sponsor.EndOfSubscription += new EventHandler(sponsor_EndOfSubscription);
            _sponsorList.Add(sponsor);
            return sponsor;
        }

        void sponsor_EndOfSubscription(object sender, EventArgs e)
        {
            _sponsorList.Remove(sender as ISponsor);
            if (_sponsorList.Count == 0 && _adapter != null)
            {
                _adapter.Dispose();
                _adapter = null;
            }
        }
    }
}
