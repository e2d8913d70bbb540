/*
 * Describes a series by its title, description, genre and poster image sources. Seasons and
 * episodes are separate collections, and a series can be compared for equality with strings and
 * with other series.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;
using Bellelin.API;
namespace Bellelin.TV.DomainModel
{
    public interface ISeries : IIdentifiable, IIdentifiable<string>, IEquatable<string>, IEquatable<ISeries>
    {
        string Title { get; }
        string Description { get; }
        string Genre { get; }
        IEnumerable<ImageSource> Posters { get; }
        ICollection<ISeason> Seasons { get; }
        ICollection<IEpisode> Episodes { get; }
    }
}
