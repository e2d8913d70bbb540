using System;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// The id of a dedicated credit type, as read from the BTA credit types (DccTypeId) and matched
    /// against the DccCreditTypeId of each credit. Two ids are equal when their numbers are.
    /// </summary>
    public class DCCTypeId : IDCCTypeId
    {
        public DCCTypeId(int id)
        {
            Id = id;
        }

        public int Id { get; }

        public bool Equals(int other) => Id == other;

        public bool Equals(IDCCTypeId other) => other != null && Id == other.Id;

        public override bool Equals(object obj) => obj is IDCCTypeId other && Equals(other);

        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Id.ToString();
    }
}
