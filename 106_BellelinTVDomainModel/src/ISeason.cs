/*
 * A season within a series, identified by string and comparable for equality. It has an unsigned
 * number, title, description, poster, its episodes and the owning series id.
 */
using System;
using System.Collections.Generic;

using Bellelin.API;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    public interface ISeason : IIdentifiable<string>, IEquatable<ISeason>
    {
        string Title { get; }

        uint Number { get; }

        string Description { get; }

        Uri Poster { get; }

        ICollection<IEpisode> Episodes { get; }

        string SeriesId { get; }
    }
}
