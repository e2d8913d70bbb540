/*
 * Base player contract: it loads one playable item with optional cancellation and reports the
 * loaded item as a stream. It also lists the DRM and streaming protocol pairs it supports.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Player.API.Player;


namespace Bellelin.Player.API
{
    public interface IPlayer
    {
        IObservable<IPlayableItem> LoadedItem { get; }
        PlayerIdentifier Identifier { get; }

        Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken = null);

        IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations { get; }
    }
}
