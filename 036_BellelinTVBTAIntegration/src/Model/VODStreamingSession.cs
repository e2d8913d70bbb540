/*
 * Streaming session tied to a VOD, adding only the VOD being streamed to the base session.
 */
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DataModel;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class VODStreamingSession : StreamingSession, IVODStreamingSession
    {
        public IVODDataModel VOD { get; set; }
    }
}
