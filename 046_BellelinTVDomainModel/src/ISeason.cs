/*
 * Describes one season by its title, unsigned number, description, poster Uri and episodes, and
 * links back to its series through a SeriesId string.
 */
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public interface ISeason : IIdentifiable, IIdentifiable<string>, IEquatable<string>, IEquatable<ISeason>
    {
        string Title { get; }
        uint Number { get; }
        string Description { get; }
        Uri Poster { get; }
        ICollection<IEpisode> Episodes { get; }

        string SeriesId { get; }
    }
}
