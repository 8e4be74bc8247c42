/*
 * WebClient that applies the timeout given to its constructor, in milliseconds, to each request it
 * creates before the request is sent.
 */
using System;
using System.Net;

namespace UpdateLauncher.Net
{
	public class TimeoutWebClient : WebClient
	{
		private readonly int _timeout;

		public TimeoutWebClient(int timeout)
		{
			_timeout = timeout;
		}

		protected override WebRequest GetWebRequest(Uri address)
		{
			WebRequest webRequest = base.GetWebRequest(address);
			webRequest.Timeout = _timeout;
			return webRequest;
		}
	}
}
