/*
 * Turns a playable item into a domain streaming session by delegating to the ConvertDecorating
 * extension. The interface method forwards to a protected virtual Convert that a subclass can
 * override.
 */
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Converters
{
    public class PlayableItemToStreamingSessionConverter : IConverter<IPlayableItem, IStreamingSession>
    {
        IStreamingSession IConverter<IPlayableItem, IStreamingSession>.Convert(IPlayableItem source)
        {
            return Convert(source);
        }

        protected virtual IStreamingSession Convert(IPlayableItem source)
        {
            return source.ConvertDecorating<IPlayableItem, IStreamingSession>();
        }
    }
}
