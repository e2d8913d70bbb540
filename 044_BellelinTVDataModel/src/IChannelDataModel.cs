namespace Bellelin.TV.DataModel
{
    using System;
    using System.Collections.Generic;

    using Bellelin.API;

    /// <summary>
    /// Represents a channel (or screens) in the TV catalog.
    /// </summary>
    public interface IChannelDataModel : IBaseDataModel
    {
        /// <summary>
        /// Gets the title of the channel.
        /// </summary>
        string Name { get; }
        
        /// <summary>
        /// Gets also known as <see cref="Code"/>.
        /// Gets the number of the channel used by STB to tune the channel (5-6digits).
        /// </summary>
        string CallLetters { get; }
        
        /// <summary>
        /// Gets the language of the channel.
        /// </summary>
        string Language { get; }

        /// <summary>
        /// Gets a value indicating if a new live (airing) broadcast can be associated to this channel.
        /// </summary>
        bool IsBroadcastEnabled { get; }

        /// <summary>
        /// Gets a value indicating if watching broadcasts on TV is enabled for this channel.
        /// </summary>
        bool IsBroadcastOnTVEnabled { get; }

        /// <summary>
        /// Gets a value indicating if a stream of this channel can be tuned in HD.
        /// </summary>
        bool IsHDEnabled { get; }

        /// <summary>
        /// Gets a value indicating if NPVR recording is available for airings of this channel.
        /// </summary>
        /// <remarks>
        /// This replaces but does not deprecate the <code>PublishToNPVR</code> property.
        /// </remarks>
        bool IsNPVREnabled { get; }

        /// <summary>
        /// Gets a value indicating if the channel is an operator's own channel.
        /// </summary>
        /// <remarks>
        /// The <code>/channels</code> interface provides this property. It is not yet available show environments.
        /// </remarks>
        bool IsSelberioChannel { get; }

        /// <summary>
        /// Gets the URL at which an image depicting the current show being aired on this channel can be found.
        /// </summary>
        /// <remarks>
        /// This property is exposed by the old <code>/userdata/channels</code> interface but was often not filled in.
        /// </remarks>
        string ScreenshotUrl { get; }

        /// <summary>
        /// Gets a value indicating if ReplayTV is available for this channel.
        /// </summary>
        bool IsReplayEnabled { get; }

        /// <summary>
        /// (Belux: TRUE, NL: NULL) Gets a value indicating if it's mandatory to accept the Baby
        /// Content Warning when watching this channel. This should be
        /// <code>true</code> or <code>null</code>. If value is <code>false</code> ignore the contenct!
        /// </summary>
        bool? IsBabyContentWarningRequired { get; }

        /// <summary>
        /// Deprecated: Can't set property for now.
        /// </summary>
        /// <remarks>
        /// "max-replay-window" in <code>/userdata/channels</code> since 2014/07/16.
        /// </remarks>
        [Obsolete("2018/10/17: Can't set property for now")]
        TimeSpan ReplayWindow { get; }

        /// <summary>
        /// Gets a list containing ranking in the UX presentation rules (e.g. "what's hot", "recommended")
        /// for this channel.
        /// </summary>
        /// <remarks>
        /// New reponses rules for assigning "Top 30" label.
        /// </remarks>
        List<IRank> Ranks { get; }

        /// <summary>
        /// Gets a collection indicating all categories to which this channel belongs to.
        /// </summary>
        List<string> Categories { get; }
        
        /// <summary>
        /// Read-only collection, unlike the mutable Ranks and Categories lists above it.
        /// </summary>
        IReadOnlyCollection<ImageSource> LogoImageSources { get; }

        /// <summary>
        /// Get a value indicating the channel type.
        /// </summary>
        IChannelType TypeOfChannel { get; }

        /// <summary>
        /// Get a value indicating the channel sub type.
        /// </summary>
        IChannelSubType SubTypeOfChannel { get; }
    }
}
