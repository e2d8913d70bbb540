/*
 * Declares an asynchronous Geolocation lookup that takes an optional, nullable cancellation token.
 */
using Bellelin.BTA.Model;
using System.Threading.Tasks;

namespace Bellelin.BTA.Intervention.Handlers
{
	public interface IGeolocationService
	{
		Task<Geolocation> GetLocation(System.Nullable<System.Threading.CancellationToken> token);
	}
}
