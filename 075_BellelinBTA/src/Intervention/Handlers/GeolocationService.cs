/*
 * Adapts a caller-supplied delegate into a BaseGeolocationService: GetLocation passes the token,
 * which may be null, straight to the delegate and returns its task.
 */
using Bellelin.BTA.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Intervention.Handlers
{
	/// <summary>
	/// Provides a base implementation for a geolocation service.
	/// </summary>
	public class GeolocationService : BaseGeolocationService
	{
		public GeolocationService(Func<CancellationToken?, Task<Geolocation>> retrieveGeolocationImplementation)
		{
			// A null delegate is rejected here, so GetLocation can call it without a check.
			this.RetrieveGeolocationImplementation = retrieveGeolocationImplementation ?? throw new ArgumentNullException(nameof(retrieveGeolocationImplementation));
		}

		protected override Func<CancellationToken?, Task<Geolocation>> RetrieveGeolocationImplementation { get; }

		protected override Task<Geolocation> GetLocation(CancellationToken? token)
		{
			return this.RetrieveGeolocationImplementation(token);
		}
	}
}
