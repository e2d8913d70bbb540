/*
 * Declares a writable store of last viewed positions that can set a nullable position for a model,
 * clear positions for several ids of one stream type, and expose a LastViewedPositionChanged
 * event.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public interface ILastViewedPositionStorage
    {
        event EventHandler<LastViewedPositionChangedEventArgs> LastViewedPositionChanged;

        Task<IDomainModelResult<IStreamPosition>> SetLastViewedPosition(ILastViewedPositionModel model, TimeSpan? position);

        Task<IDomainModelResult<IStreamPosition>> ClearLastViewedPositions(StreamType streamType, IEnumerable<string> id);
    }
}
