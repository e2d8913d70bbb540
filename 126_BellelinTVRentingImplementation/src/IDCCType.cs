/*
 * Read-only contract for an item identified by an IDCCTypeId, carrying a name, a maximum movie
 * price with its currency, display names and a root category id.
 */
namespace Bellelin.TV.Renting.Implementation
{
    using System.Collections.Generic;

    public interface IDCCType : Bellelin.Core.Identification.IIdentifiable<IDCCTypeId>, System.IEquatable<IDCCTypeId>
    {
        string Name { get; }

        double MaximumMoviePrice { get; }

        API.ICurrencyType Currency { get; }

        IDictionary<string, string> DisplayNames { get; }

        string RootCategoryExtId { get; }
    }
}
