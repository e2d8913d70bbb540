using System;
using Bellelin.Core;
using Bellelin.Player.API;

namespace Bellelin.TV.PlayerIntegration.PlayableItems
{
    /// <summary>
    /// Pairs an address with an optional wrapped item; the single-argument constructor leaves the
    /// wrapped item null.
    /// </summary>
    public class UrlPlayableItem
        : IDecoratorPattern<IPlayableItem>,
          IPlayableItem,
          Bellelin.Core.Container.IContainer<Uri>
    {
        public virtual Uri Url { get; protected set; }

        // The address as 087's converters read it (ConvertDecorating reads containers), as 013's copy gives it.
        Uri Bellelin.Core.Container.IContainer<Uri>.ContainedItem => Url;

        public virtual IPlayableItem DecoratedObject { get; protected set; }

        public UrlPlayableItem(Uri url) : this(null, url)
        {
        }
        
        public UrlPlayableItem(IPlayableItem playableItem, Uri url)
        {
            DecoratedObject = playableItem;
            Url = url;
        }
    }
}
