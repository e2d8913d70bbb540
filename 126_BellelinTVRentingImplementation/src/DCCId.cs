using System;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// The id of a dedicated credit (DccId of the BTA credits response). Two ids are equal when
    /// their numbers are.
    /// </summary>
    public class DCCId : IDCCId
    {
        public DCCId(int id)
        {
            Id = id;
        }

        public int Id { get; }

        public bool Equals(int other) => Id == other;

        public bool Equals(IDCCId other) => other != null && Id == other.Id;

        public override bool Equals(object obj) => obj is IDCCId other && Equals(other);

        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Id.ToString();
    }
}
