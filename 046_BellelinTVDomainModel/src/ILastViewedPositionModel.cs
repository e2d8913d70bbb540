using Bellelin.Core.Identification;
using System;

namespace Bellelin.TV.DomainModel
{
	/// <summary>Identifies a domain model that has LastViewedposition capability.</summary>
    public interface ILastViewedPositionModel : IIdentifiable<string>, IEquatable<string>
    {
        /// <summary>
        /// Settable so playback can store the resume point; null means never viewed.
        /// </summary>
        TimeSpan? LastViewedPosition { get; set; }
    }
}
