/*
 * A series identified by string and equatable to other series. It exposes title, description,
 * genre and posters.
 */
using System;
using System.Collections.Generic;

using Bellelin.API;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    public interface ISeries : IIdentifiable<string>, IEquatable<ISeries>
    {
        string Title { get; }

        string Description { get; }

        string Genre { get; }

        IEnumerable<ImageSource> Posters { get; }

        ICollection<ISeason> Seasons { get; }

        /// <summary>
        /// Episodes are reachable here directly as well as through each season.
        /// </summary>
        ICollection<IEpisode> Episodes { get; }
    }
}
