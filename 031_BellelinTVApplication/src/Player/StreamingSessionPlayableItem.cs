using System;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.PlayerIntegration.PlayableItems;

namespace Bellelin.TV.Application.Player
{
    public class StreamingSessionPlayableItem : UrlPlayableItem, Bellelin.Core.Container.IContainer<IStreamingSession>
    {
        public virtual IStreamingSession StreamingSession { get; protected set; }

        // 087's converters find the session through ConvertDecorating, which reads containers.
        IStreamingSession Bellelin.Core.Container.IContainer<IStreamingSession>.ContainedItem => StreamingSession;

        /// <summary>
        /// Read from the session on every access; a null session throws NullReferenceException
        /// here.
        /// </summary>
        public override Uri Url => StreamingSession.Url;

        public StreamingSessionPlayableItem(IPlayableItem playableItem, IStreamingSession streamingSession)
            : base(playableItem, null)
        {
            StreamingSession = streamingSession;
        }
    }
}
