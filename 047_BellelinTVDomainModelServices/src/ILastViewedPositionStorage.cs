/*
 * Declares asynchronous writes of last viewed positions: setting a model's nullable position, or
 * clearing positions for a stream type and several ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public interface ILastViewedPositionStorage
    {
        Task<IDomainModelResult<IStreamPosition>> SetLastViewedPosition(ILastViewedPositionModel model, TimeSpan? position);

        Task<IDomainModelResult<IStreamPosition>> ClearLastViewedPositions(StreamType streamType, IEnumerable<string> id);
    }
}
