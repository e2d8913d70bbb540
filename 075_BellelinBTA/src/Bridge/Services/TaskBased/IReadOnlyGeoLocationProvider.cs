/*
 * Declares a single asynchronous read of the current Geolocation value.
 */
using Bellelin.BTA.Model;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public interface IReadOnlyGeoLocationProvider
	{
		Task<Geolocation> GetCurrentGeoLocation();
	}
}
