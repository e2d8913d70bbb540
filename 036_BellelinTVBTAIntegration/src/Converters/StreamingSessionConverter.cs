using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts <see cref="StartWatchResult"/> objects from the BTA to streaming session objects.
    /// </summary>
    public class StreamingSessionConverter :
        IConverter<StartWatchResult, ChannelStreamingSession>,
        IConverter<StartWatchResult, AiringStreamingSession>,
        IConverter<StartWatchResult, RecordingStreamingSession>,
        IConverter<StartWatchResult, VODStreamingSession>
    {
        /// <summary>
        /// Converts the given <see cref="StartWatchResult"/> to a <see cref="ChannelStreamingSession"/>.
        /// </summary>
        /// <param name="source">The <see cref="StartWatchResult"/> to convert.</param>
        /// <returns>The converted <see cref="ChannelStreamingSession"/>.</returns>
        ChannelStreamingSession IConverter<StartWatchResult, ChannelStreamingSession>.Convert(StartWatchResult source)
        {
            // Only a null source is handled; a null Response or BTAResponse throws a
            // NullReferenceException.
            if (source is null)
            {
                return null;
            }

            var result = new ChannelStreamingSession();
            // The session id is the back-end's UniqueId; all four session kinds take it the same
            // way.
            result.SetId(source.Response.BTAResponse.UniqueId);
            return result;
        }

        /// <summary>
        /// Converts the given <see cref="StartWatchResult"/> to a <see cref="AiringStreamingSession"/>.
        /// </summary>
        /// <param name="source">The <see cref="StartWatchResult"/> to convert.</param>
        /// <returns>The converted <see cref="AiringStreamingSession"/>.</returns>
        AiringStreamingSession IConverter<StartWatchResult, AiringStreamingSession>.Convert(StartWatchResult source)
        {
            // Same mapping as the channel session; only the session type differs.
            if (source is null)
            {
                return null;
            }

            var result = new AiringStreamingSession();
            result.SetId(source.Response.BTAResponse.UniqueId);
            return result;
        }

        /// <summary>
        /// Converts the given <see cref="StartWatchResult"/> to a <see cref="RecordingStreamingSession"/>.
        /// </summary>
        /// <param name="source">The <see cref="StartWatchResult"/> to convert.</param>
        /// <returns>The converted <see cref="RecordingStreamingSession"/>.</returns>
        RecordingStreamingSession IConverter<StartWatchResult, RecordingStreamingSession>.Convert(StartWatchResult source)
        {
            // Same mapping as the channel session; only the session type differs.
            if (source is null)
            {
                return null;
            }

            var result = new RecordingStreamingSession();
            result.SetId(source.Response.BTAResponse.UniqueId);
            return result;
        }

        /// <summary>
        /// Converts the given <see cref="StartWatchResult"/> to a <see cref="VODStreamingSession"/>.
        /// </summary>
        /// <param name="source">The <see cref="StartWatchResult"/> to convert.</param>
        /// <returns>The converted <see cref="VODStreamingSession"/>.</returns>
        VODStreamingSession IConverter<StartWatchResult, VODStreamingSession>.Convert(StartWatchResult source)
        {
            // Same mapping as the channel session; only the session type differs.
            if (source is null)
            {
                return null;
            }

            var result = new VODStreamingSession();
            result.SetId(source.Response.BTAResponse.UniqueId);
            return result;
        }
    }
}
