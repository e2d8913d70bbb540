using Bellelin.Core.Identification;
using System;
using System.ComponentModel;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Models a streaming session to a channel content item.
    /// </summary>
    public interface IChannelStreamingSession : IStreamingSession, IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IEquatable<string>
    {
        /// <summary>
        /// The channel whose stream this session plays.
        /// </summary>
        IChannel Channel { get; }
    }
}
