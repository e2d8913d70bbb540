/*
 * Wraps another client swim lane so that each item list it returns is also written to a string log
 * service, one line per recognised item, while the list itself is returned unchanged.
 * GetSwimLaneItems first awaits the wrapped lane and then hands each item to LogSwimLaneItem,
 * which chooses a message format from the item's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    public class TracingClientSwimLane : ClientSwimLaneDecorator
    {
        /// <summary>
        /// The log service is required, so a null one fails here at construction instead of on the
        /// first logged item.
        /// </summary>
        public TracingClientSwimLane(ClientSwimLane toBeDecorated, ILogService<string> logService) : base(toBeDecorated) =>
            LogService = logService ?? throw new ArgumentNullException(nameof(logService));

        protected virtual ILogService<string> LogService { get; }

        public async override Task<IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null)
        {
            var swimLaneItems = await base.GetSwimLaneItems(accessPoint);

            foreach (var item in swimLaneItems)
                LogSwimLaneItem(item);

            return swimLaneItems;
        }

        protected virtual void LogSwimLaneItem(ISwimLaneItem item)
        {
            // This is the wrapped lane's runtime type name, not this decorator's, so each log line
            // names the lane that produced the items.
            var swimLaneType = DecoratedClientSwimLane.GetType().Name;

            // Cases are tested from top to bottom and only the first match logs. An item that
            // implements several of these types is logged in the earliest format, and null items
            // or unmatched types write nothing.
            switch (item)
            {
                case IAiring airing:
                    LogService.Log($"swimLaneType : {swimLaneType} | airingId : {airing.Id} | programTitle: {airing.Program?.Title} | start : {airing.Start.ToString()}");
                    break;

                case IRecording recording:
                    LogService.Log($"swimLaneType:{swimLaneType} | recordingId:{recording.Id} | airingId:{recording.Airing?.Id} | start:{recording.Start.ToString()}");
                    break;

                case IVOD vod:
                    LogService.Log($"swimLaneType:{swimLaneType} | vodInternalId:{vod.InternalId} | vodTitle:{vod.Title}");
                    break;

                case RecordingGroup recordingGroup:
                    LogService.Log(
                        $"swimLaneType:{swimLaneType} | recordingGroupId:{recordingGroup.Id} | recordingsCount:{recordingGroup.Recordings?.Count} | recordingStartTimes:{(recordingGroup.Recordings == null ? null : string.Join(";", recordingGroup.Recordings.Select(r => r.Start.ToString())))}");
                    break;

                case IChannel channel:
                    LogService.Log($"swimLaneType:{swimLaneType} | channelId:{channel.Id} | currentAiringId:{channel.CurrentAiring?.Id} | currentAiringStart:{channel.CurrentAiring?.Start.ToString()}");
                    break;
            }
        }
    }
}
