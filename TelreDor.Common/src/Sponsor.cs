/*
 * Holds one service instance and hands it back typed; disposing raises EndOfSubscription.
 */
using System;
using TelreDor.Common.Core.Interfaces;

namespace TelreDor.Common
{
	public class Sponsor<TService> : ISponsor, IDisposable where TService : IAdapter, new()
	{
	    private TService _subscriptionService;

		public Sponsor(TService service)
		{
            _subscriptionService = service;
		}


	    public event EventHandler EndOfSubscription;

        public TService Service
		{
			get { return GetSponsorService<TService>(); }
		}


        #region ISponsor Members

        public T GetSponsorService<T>() where T : IAdapter, new()
        {
            // Casts the stored service through IAdapter to T, so asking for a T it is not throws
            // InvalidCastException.
            return (T) (IAdapter)_subscriptionService;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Each Dispose call raises the event again; with no handlers attached it does nothing.
            if(EndOfSubscription != null)
                EndOfSubscription(this, EventArgs.Empty);
        }

        #endregion

        #region ISponsor Members

        public bool IsSponsorServiceType(Type serviceType)
        {
            // Compares the full name of the type argument TService, not of the stored instance; a
            // null serviceType throws.
            return typeof (TService).FullName == serviceType.FullName;
        }

        #endregion
    }
}
