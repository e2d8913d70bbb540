/*
 * Base for swim lanes built on the client. A subclass supplies the ids it serves and an async item
 * list. This class matches ids, converts domain models into swim-lane items, and can stream a
 * loaded list through an observable.
 */
namespace Bellelin.TV.Client.Services.SwimLanes
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Models;
    using Bellelin.Core.Observer;
    using Bellelin.TV.Application.UseCases.Models;
    using Bellelin.TV.DomainModel;

    public abstract class ClientSwimLane
    {
        public abstract System.Collections.Generic.List<string> Ids { get; }

        public abstract Task<System.Collections.Generic.IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null);

        public virtual bool CanHandle(string clientSwimLaneId)
        {
            // A null Ids list counts as not handled, because the null-conditional result is
            // compared with true.
            return Ids?.Contains(clientSwimLaneId) == true;
        }

        /// <summary>
        /// Types are tested in the order written, so a model matching several interfaces takes the
        /// first case. A recording group becomes a grouped item whose recordings are converted
        /// recursively, and any unmatched type yields null.
        /// </summary>
        protected static ISwimLaneItem ToSwimLaneItem(IBaseDomainModel model)
        {
            switch (model)
            {
                case IAiring airing:
                    return new AiringSwimLaneItem(airing);
                case IRecording recording:
                    return new RecordingSwimLaneItem(recording);
                case RecordingGroup recordingGroup:
                    return new GroupedSwimLaneItem(recordingGroup.Recordings.Select(ToSwimLaneItem).ToList());
                case IChannel channel:
                    return new ChannelSwimLaneItem(channel);
                case IVOD vod:
                    return new VODSwimLaneItem(vod);
                default:
                    return null;
            }
        }

        public virtual IObservable<ISwimLaneItem> GetClientSwimLaneItemsObservable(IAccessPoint accessPoint = null)
        {
            // The variable is declared before it is assigned so that the callback can capture it
            // and push into the same subject.
            Subject<ISwimLaneItem> observable = null;
            observable = new Subject<ISwimLaneItem>(async () =>
            {
                var items = await GetSwimLaneItems(accessPoint).ConfigureAwait(false);
                uint index = 0;
                foreach (var swimLaneItem in items)
                {
                    // Items are numbered from zero in list order, so the third item gets index 2.
                    swimLaneItem.Index = index++;
                    observable.PushNext(swimLaneItem);
                }

                observable.PushCompleted();
            });
            return observable;
        }
    }
}
