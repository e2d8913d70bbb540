/*
 * Converts between domain models (channels, airings, recordings and VODs) and playable items in
 * both directions, holding no state of its own. The forward conversion dispatches on the runtime
 * interface of the source to the matching explicit interface implementation, which wraps the model
 * in a type-specific playable item. The reverse conversion walks inward through the layers wrapped
 * around a playable item, checking each layer's decorator and container interfaces for a wrapped
 * domain model, until one is found or no inner playable item remains. The typed reverse
 * conversions reuse that walk and narrow its result with `as`, so a type mismatch yields null
 * rather than an exception.
 */
namespace Bellelin.TV.Player.Players
{
    using System;

    using Bellelin.Core;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.Container;
    using Bellelin.Player.API;
    using Bellelin.TV.Application.Player;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// Converter that converts <see cref="IBaseDomainModel"/> and <see cref="IPlayableItem"/> to each other.
    /// </summary>
    public class DomainModelPlayableItemConverter : 
        IConverter<IBaseDomainModel, IPlayableItem>,
        IConverter<IChannel, IPlayableItem>,
        IConverter<IAiring, IPlayableItem>,
        IConverter<IRecording, IPlayableItem>,
        IConverter<IVOD, IPlayableItem>,
        IConverter<IPlayableItem, IBaseDomainModel>,
        IConverter<IPlayableItem, IChannel>,
        IConverter<IPlayableItem, IAiring>,
        IConverter<IPlayableItem, IRecording>,
        IConverter<IPlayableItem, IVOD>
    {
        /// <summary>
        /// Converts the specified domain model to its playable item equivalent.
        /// </summary>
        /// <param name="source">The domain model.</param>
        /// <returns>The converted result.</returns>
        /// <exception cref="NotSupportedException">The type of <paramref name="source"/> is not supported.</exception>
        public IPlayableItem Convert(IBaseDomainModel source)
        {
            // The checks run in the order channel, airing, recording, VOD, so a source
            // implementing several of these interfaces is wrapped by the first match; an object
            // that is both IAiring and IRecording becomes an AiringPlayableItem.
            var channel = source as IChannel;
            if (channel != null)
            {
                return ((IConverter<IChannel, IPlayableItem>)this).Convert(channel);
            }

            var airing = source as IAiring;
            if (airing != null)
            {
                return ((IConverter<IAiring, IPlayableItem>)this).Convert(airing);
            }

            var recording = source as IRecording;
            if (recording != null)
            {
                return ((IConverter<IRecording, IPlayableItem>)this).Convert(recording);
            }

            var vod = source as IVOD;
            if (vod != null)
            {
                return ((IConverter<IVOD, IPlayableItem>)this).Convert(vod);
            }

            // A null source fails every cast above and reaches this line, where GetType raises a
            // NullReferenceException; a non-null model of an unlisted type raises
            // NotSupportedException carrying its type name.
            throw new NotSupportedException(source.GetType().Name);
        }

        /// <summary>
        /// These explicit implementations are reachable only through the interface, which is why
        /// the dispatcher casts this. Each one rejects null and returns a new wrapper, so
        /// converting the same model twice gives two separate playable item objects.
        /// </summary>
        IPlayableItem IConverter<IChannel, IPlayableItem>.Convert(IChannel source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new ChannelPlayableItem(source);
        }

        IPlayableItem IConverter<IAiring, IPlayableItem>.Convert(IAiring source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new AiringPlayableItem(source);
        }

        IPlayableItem IConverter<IRecording, IPlayableItem>.Convert(IRecording source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new RecordingPlayableItem(source);
        }

        IPlayableItem IConverter<IVOD, IPlayableItem>.Convert(IVOD source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new VODPlayableItem(source);
        }

        /// <summary>
        /// Converts the specified playable item to its domain model equivalent.
        /// </summary>
        /// <param name="source">The playable item.</param>
        /// <returns>The converted result. May return <c>null</c> if the playable item cannot be converted successfully.</returns>
        public IBaseDomainModel Convert(IPlayableItem source)
        {
            // A null source skips the loop entirely and the method returns null.
            IPlayableItem current = source;

            // Each pass inspects one wrapping layer; the loop ends when a layer exposes a domain
            // model or has no inner playable item to step into.
            while (current != null)
            {
                IDecoratorPattern<IChannel> playableItemDecoratorPattern1;
                // Within a layer, IDecoratorPattern is tried before IDecorator and IContainer, and
                // in each family the specific types come before IBaseDomainModel. The first
                // matching interface ends the walk and its wrapped value is returned as is, even
                // when that value is null.
                if ((playableItemDecoratorPattern1 = current as IDecoratorPattern<IChannel>) != null)
                {
                    return playableItemDecoratorPattern1.DecoratedObject;
                }

                IDecoratorPattern<IAiring> playableItemDecoratorPattern2;
                if ((playableItemDecoratorPattern2 = current as IDecoratorPattern<IAiring>) != null)
                {
                    return playableItemDecoratorPattern2.DecoratedObject;
                }

                IDecoratorPattern<IRecording> playableItemDecoratorPattern3;
                if ((playableItemDecoratorPattern3 = current as IDecoratorPattern<IRecording>) != null)
                {
                    return playableItemDecoratorPattern3.DecoratedObject;
                }

                IDecoratorPattern<IVOD> playableItemDecoratorPattern4;
                if ((playableItemDecoratorPattern4 = current as IDecoratorPattern<IVOD>) != null)
                {
                    return playableItemDecoratorPattern4.DecoratedObject;
                }

                IDecoratorPattern<IBaseDomainModel> playableItemDecoratorPattern5;
                if ((playableItemDecoratorPattern5 = current as IDecoratorPattern<IBaseDomainModel>) != null)
                {
                    return playableItemDecoratorPattern5.DecoratedObject;
                }

                IDecorator<IChannel> playableItemDecorator1;
                if ((playableItemDecorator1 = current as IDecorator<IChannel>) != null)
                {
                    return playableItemDecorator1.DecoratedObject;
                }

                IDecorator<IAiring> playableItemDecorator2;
                if ((playableItemDecorator2 = current as IDecorator<IAiring>) != null)
                {
                    return playableItemDecorator2.DecoratedObject;
                }

                IDecorator<IRecording> playableItemDecorator3;
                if ((playableItemDecorator3 = current as IDecorator<IRecording>) != null)
                {
                    return playableItemDecorator3.DecoratedObject;
                }

                IDecorator<IVOD> playableItemDecorator4;
                if ((playableItemDecorator4 = current as IDecorator<IVOD>) != null)
                {
                    return playableItemDecorator4.DecoratedObject;
                }

                IDecorator<IBaseDomainModel> playableItemDecorator5;
                if ((playableItemDecorator5 = current as IDecorator<IBaseDomainModel>) != null)
                {
                    return playableItemDecorator5.DecoratedObject;
                }

                // Containers are consulted only after both decorator families have failed for this
                // layer.
                IContainer<IChannel> channelDomainModelContainer;
                if ((channelDomainModelContainer = current as IContainer<IChannel>) != null)
                {
                    return channelDomainModelContainer.ContainedItem;
                }

                IContainer<IAiring> airingDomainModelContainer;
                if ((airingDomainModelContainer = current as IContainer<IAiring>) != null)
                {
                    return airingDomainModelContainer.ContainedItem;
                }

                IContainer<IRecording> recordingDomainModelContainer;
                if ((recordingDomainModelContainer = current as IContainer<IRecording>) != null)
                {
                    return recordingDomainModelContainer.ContainedItem;
                }

                IContainer<IVOD> vODDomainModelContainer;
                if ((vODDomainModelContainer = current as IContainer<IVOD>) != null)
                {
                    return vODDomainModelContainer.ContainedItem;
                }

                IContainer<IBaseDomainModel> baseDomainModelContainer;
                if ((baseDomainModelContainer = current as IContainer<IBaseDomainModel>) != null)
                {
                    return baseDomainModelContainer.ContainedItem;
                }

                // Steps one layer inward, preferring the IDecoratorPattern inner item and falling
                // back to IDecorator. If neither exists, current becomes null and the method
                // returns null. For a layer A wrapping B, where only B implements
                // IDecorator<IVOD>, the first pass moves to B and the second returns B's VOD.
                IPlayableItem decoratedItem = (current as IDecoratorPattern<IPlayableItem>)?.DecoratedObject;
                if (decoratedItem == null)
                {
                    decoratedItem = (current as IDecorator<IPlayableItem>)?.DecoratedObject;
                }

                current = decoratedItem;
            }

            return null;
        }

        /// <summary>
        /// These typed conversions run the general walk and then narrow with `as`: if the walk
        /// finds an IChannel, the IAiring conversion returns null unless that same object also
        /// implements IAiring.
        /// </summary>
        IChannel IConverter<IPlayableItem, IChannel>.Convert(IPlayableItem source)
        {
            return Convert(source) as IChannel;
        }

        IAiring IConverter<IPlayableItem, IAiring>.Convert(IPlayableItem source)
        {
            return Convert(source) as IAiring;
        }

        IRecording IConverter<IPlayableItem, IRecording>.Convert(IPlayableItem source)
        {
            return Convert(source) as IRecording;
        }

        IVOD IConverter<IPlayableItem, IVOD>.Convert(IPlayableItem source)
        {
            return Convert(source) as IVOD;
        }
    }
}
