/*
 * Exposes added, removed and updated entries as three mutable string lists.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    public interface IVersionDelta
    {
        List<string> Added { get; }

        List<string> Removed { get; }

        List<string> Updated { get; }
    }
}
