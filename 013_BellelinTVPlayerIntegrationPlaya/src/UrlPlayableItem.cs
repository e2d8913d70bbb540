namespace Bellelin.TV.PlayerIntegration.PlayableItems
{
    using System;
    using Bellelin.Core.Container;
    using Bellelin.Player.API;

    /// <summary>
    /// Defines a playable item consisting of an URL, and further decorators that can be added as well
    /// </summary>
    public class UrlPlayableItem : PlayableItemDecorator, Bellelin.Core.Container.IContainer<Uri>
    {
        public UrlPlayableItem(IPlayableItem playableItem, Uri url)
            : base(playableItem)
        {
            // The URL is required; null throws here, so ContainedItem is never null after
            // construction.
            ContainedItem = url ?? throw new ArgumentNullException(nameof(url));
        }

        protected virtual Uri ContainedItem { get; }

        /// <summary>
        /// Explicit implementation keeps the URL reachable only through IContainer&lt;Uri&gt;,
        /// leaving the protected property free for subclasses to override.
        /// </summary>
        Uri Bellelin.Core.Container.IContainer<Uri>.ContainedItem => ContainedItem;
    }
}
