using Bellelin.Core.Identification;
using System;
using System.ComponentModel;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Models a streaming session to an Airing content item.
    /// </summary>
    public interface IAiringStreamingSession : IStreamingSession, IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IEquatable<string>
    {
        /// <summary>
        /// The airing whose stream this session plays.
        /// </summary>
        IAiring Airing { get; }
    }
}
