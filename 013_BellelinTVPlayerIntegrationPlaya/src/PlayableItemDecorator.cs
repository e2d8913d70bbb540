/*
 * Base for playable items that wrap another playable item, which must be non-null at construction
 * and is kept for subclasses.
 */
namespace Bellelin.TV.PlayerIntegration.PlayableItems
{
    using System;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Player.API;

    public abstract class PlayableItemDecorator : IDecorator<IPlayableItem>, IPlayableItem
    {
        protected virtual IPlayableItem DecoratedObject { get; }

        public PlayableItemDecorator(IPlayableItem decoratedObject)
        {
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// The explicit interface member reads the virtual property, so a subclass override changes
        /// what callers get through the interface too.
        /// </summary>
        IPlayableItem IDecorator<IPlayableItem>.DecoratedObject => this.DecoratedObject;
    }
}
