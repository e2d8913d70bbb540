/*
 * A VOD catalog category that is identified by, and comparable with, a string id and carries a
 * title, posters, its segments, and hidden and leaf flags.
 */
using Bellelin.API;
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.TV.VODCatalog.API
{
    [SuppressMessage("Microsoft.Naming", "CA1710")]
    public interface ICategory : IIdentifiable, IIdentifiable<string>, IEquatable<string>
    {
        IEnumerable<Segment> Segments { get; }

        string Title { get; }

        IEnumerable<ImageSource> Posters { get; }

        bool IsHidden { get; }

        bool IsLeaf { get; }
    }
}
