using System;
using Bellelin.Core.Identification;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// The id of a rentable item: the external id of the movie (VOD variant) that the BTA details
    /// and rented items responses give. Ids compare by their text, so an id built here matches any
    /// other <see cref="IRentItemId"/> (for instance the ids the callers pass to GetRentOffers or
    /// GetCredits) with the same text.
    /// </summary>
    public class RentItemId : IRentItemId
    {
        public RentItemId(string id)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
        }

        public string Id { get; }

        public bool Equals(string other) => Id == other;

        public bool Equals(IRentItemId other) => other != null && Id == ((IIdentifiable<string>)other).Id;

        public override bool Equals(object obj) => obj is IRentItemId other && Equals(other);

        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Id;
    }
}
