/*
 * Declares asynchronous reads of last viewed stream positions: one position, found either from a
 * model or from a stream type and id, or the whole list. Each result is wrapped in a domain
 * result, and each call takes an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public interface ILastViewedPositionProvider
    {
        Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(ILastViewedPositionModel obj, CancellationToken? cancellationToken = null);

        Task<IDomainModelResult<IList<IStreamPosition>>> GetLastViewedPositions(CancellationToken? cancellationToken = null);

        Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(StreamType streamType, string id, CancellationToken? cancellationToken = null);
    }
}
