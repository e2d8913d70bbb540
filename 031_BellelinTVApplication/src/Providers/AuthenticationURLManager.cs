/*
 * Keeps one authentication URL in memory: StoreURL overwrites it, and GetURL returns it as a
 * completed task, null until stored.
 */
using Bellelin.TV.Application.Providers.Interfaces;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
	public class AuthenticationURLManager: IAuthenticationURLStorage, IAuthenticationURLProvider
	{
		protected string URL {
			get;
			set;
		}

		public Task<string> GetURL()
		{
			return Task.FromResult (URL);
		}

		public void StoreURL(string url)
		{
			URL = url;
		}

	}

}
