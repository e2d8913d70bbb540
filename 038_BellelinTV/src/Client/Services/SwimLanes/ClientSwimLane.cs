using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    /// <summary>
    /// Represents a Client swimlanes
    ///     Client SwimLane is a virtual SwimLane, its contents is generated in the client. This class
    /// offers an interface for those clientside SwimLane generators.
    ///     Can be used when the endservices-side of the SwimLane is not ready yet or when some logic
    /// is needed on the Client on SwimLane data.
    /// 
    /// </summary>
    public abstract class ClientSwimLane
    {
        /// <summary>
        /// Must match the Id of the lane this handler fills. Services find the handler by that Id
        /// alone.
        /// </summary>
        public abstract string Id { get; }

        public abstract Task<IList<ISwimLaneItem>> GetSwimLaneItems();

        /// <summary>
        /// Converts a <see cref="IBaseDomainModel"/> to its correct <see cref="ISwimLaneItem"/> in the UI layer.
        /// </summary>
        /// <param name="model">Model to convert</param>
        /// <returns>The result of the conversion</returns>
        protected static ISwimLaneItem ToSwimLaneItem(IBaseDomainModel model) {
            // Cases are tested in order, so a model that implements more than one interface gets
            // the first match. Any unmatched type yields null.
            switch (model) {
                case IAiring airing:
                    return new AiringSwimLaneItem(airing);
                case IRecording recording:
                    return new RecordingSwimLaneItem(recording);
                // Recordings in the group are converted recursively, and an unmatched one becomes
                // a null child.
                case Application.UseCases.Models.RecordingGroup groupedRecording:
                    return new GroupedSwimLaneItem(
                        groupedRecording.Recordings.Select(ToSwimLaneItem).ToList());
                case IChannel channel:
                    return new ChannelSwimLaneItem(channel);
                case IVOD vod:
                    return new VODSwimLaneItem(vod);
            }
            return null;
        }
    }
}
