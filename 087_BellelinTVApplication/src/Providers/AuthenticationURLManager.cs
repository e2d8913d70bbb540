/*
 * Holds a single URL in memory. StoreURL overwrites it, and GetURL returns the last stored value
 * as a completed task, or null before any store.
 */
using Bellelin.TV.Application.Providers.Interfaces;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
	public class AuthenticationURLManager : IAuthenticationURLStorage, IAuthenticationURLProvider
	{
		protected string URL { get; set; }

		#region Load URL
		public Task<string> GetURL()
		{
			return Task.FromResult<string>(this.URL);
		}
		#endregion Load URL

		#region Store URL
		public void StoreURL( string url )
		{
			this.URL = url;
		}
		#endregion Store URL
	}
}
