using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// Identifier of a rentable item: its string <see cref="IIdentifiable{TIdentity}.Id"/> is the VOD
    /// variant id the rent and credit services look up; two ids compare through
    /// <see cref="IEquatable{T}"/>.
    /// </summary>
    public interface IRentItemId : IIdentifiable<string>, IEquatable<IRentItemId>
    {
    }
}
