/*
 * Wraps a channel data model as a read-only domain channel. The constructor checks its arguments,
 * converts the data model's ranks and sub-type with the supplied converters, picks a logo URL, and
 * stores these through the base class's setters. Most overridden properties read straight from the
 * contained data model on each access. Ranks, LogoImageUrl and SubTypeOfChannel instead return the
 * values fixed at construction. Every overridden setter throws InvalidOperationException, and the
 * wrapped model stays reachable through IContainer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel;
namespace Bellelin.TV.DomainModel
{
    public abstract class BaseChannelContainingDataModelChannel
        : BaseChannel
        , IContainer<IChannelDataModel>
    {
        public BaseChannelContainingDataModelChannel(IChannelDataModel containedChannel ,IConverter<IChannelSubType, ChannelSubType> channelSubTypeToDomainModelConverter, IConverter<Bellelin.TV.DataModel.IRank, IRank> rankToDomainModelConverter)
        {
            // Assigned before anything else because the LogoImageSources getter used two steps
            // below reads ContainedChannel.
            ContainedChannel = containedChannel ?? throw new ArgumentNullException(nameof(containedChannel));
            if (channelSubTypeToDomainModelConverter == null)
            {
                throw new ArgumentNullException(nameof(channelSubTypeToDomainModelConverter));
            }
            if (rankToDomainModelConverter == null)
            {
                throw new ArgumentNullException(nameof(rankToDomainModelConverter));
            }

            // Writes through base. because this class's own Ranks setter throws. The ranks are
            // converted and copied into a new list once, so later changes to the data model's
            // ranks are not seen. Null ranks stay null.
            base.Ranks = ContainedChannel.Ranks?.Select(x => rankToDomainModelConverter.Convert(x)).ToList();
            // Null when the data model has no logo sources or GetBiggestImage returns null.
            // Otherwise the URL of the image GetBiggestImage picks is stored once.
            base.LogoImageUrl = LogoImageSources?.GetBiggestImage()?.Url;
            // A null sub-type stays null without calling the converter.
            base.SubTypeOfChannel = ContainedChannel.SubTypeOfChannel == null ? null : channelSubTypeToDomainModelConverter.Convert(ContainedChannel.SubTypeOfChannel);
        }

        protected virtual IChannelDataModel ContainedChannel { get; }

        /// <summary>
        /// Read from the data model on each access, so the id always matches the wrapped channel.
        /// </summary>
        public override string Id => ContainedChannel.Id;

        protected override string Name
        {
            get
            {
                return ContainedChannel.Name;
            }
            set
            {
                // The domain object is a read-only view, so any assignment fails at run time.
                // Values can only change in the contained data model.
                throw new InvalidOperationException();
            }
        }
        protected override string Language
        {
            get
            {
                return ContainedChannel.Language;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        protected override bool IsBroadcastEnabled
        {
            get
            {
                return ContainedChannel.IsBroadcastEnabled;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        protected override bool IsBroadcastOnTVEnabled
        {
            get
            {
                return ContainedChannel.IsBroadcastOnTVEnabled;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        protected override bool IsHDEnabled
        {
            get
            {
                return ContainedChannel.IsHDEnabled;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        protected override bool IsNPVREnabled
        {
            get
            {
                return ContainedChannel.IsNPVREnabled;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        protected override bool IsNPVRPlayoutEnabled
        {
            get
            {
                return ContainedChannel.IsNPVRPlayoutEnabled;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Returns the list built in the constructor, not the data model's current ranks.
        /// </summary>
        protected override List<IRank> Ranks
        {
            get
            {
                return base.Ranks;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        protected override List<string> Categories //base.Category is cancelled and stored in containedchannel
        {
            get
            {
                return ContainedChannel.Categories;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Fixed at construction from LogoImageSources, so it does not follow later changes to the
        /// data model's images.
        /// </summary>
        protected override Uri LogoImageUrl
        {
            get
            {
                return base.LogoImageUrl;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        protected override IReadOnlyCollection<ImageSource> LogoImageSources
        {
            get
            {
                return ContainedChannel.LogoImageSources;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        protected override ChannelSubType SubTypeOfChannel
        {
            get
            {
                // The constructor's converted value, which is null when the data model's sub-type
                // was null.
                return base.SubTypeOfChannel;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Implemented explicitly, so the wrapped model is reachable only through the IContainer
        /// interface.
        /// </summary>
        IChannelDataModel IContainer<IChannelDataModel>.ContainedItem
        {
            get
            {
                return ContainedChannel;
            }
        }
    }
}
