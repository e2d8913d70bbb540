/*
 * Fetches all access points, or the items of one swim lane, each wrapped in a domain result; the
 * token is optional.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services
{
	public interface ISwimLaneService
	{
		Task<IDomainModelResult<IList<Models.IAccessPoint>>> GetAccessPoints(CancellationToken? token = null);
		Task<IDomainModelResult<IList<Models.ISwimLaneItem>>> GetSwimLaneItems(Models.ISwimLane swimLane, CancellationToken? token = null);
	}
}
