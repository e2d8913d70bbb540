/*
 * Declares asynchronous lookups of stored stream positions, by model, by stream type and id, or
 * all at once. Each lookup wraps its answer in a domain model result and takes an optional
 * cancellation token.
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
