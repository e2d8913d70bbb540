using System;
using System.Collections.Generic;

namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// Models compare by Id only; two objects with equal Id are equal whatever their other fields.
    /// </summary>
    public abstract class BaseObject
    {
        public string Id { get; set; }

        private readonly Dictionary<string, object> _OtherProperties = new Dictionary<string, object>();

        // Some of our model objects will store some more behavior or state information
        // that is not required or make no sense to transmit.  We want to avoid creating
        // an implicit contract between parties by imposing the model transmitted from one
        // to be exactly identical to anothers.
        public Dictionary<string, object> OtherProperties => this._OtherProperties;

        /// <summary>
        /// A null Id equals only another null Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as BaseObject;
            // Objects of different subclasses with equal Id count as equal, since only BaseObject
            // is checked.
            return other != null && string.Equals(this.Id,
                other.Id);
        }

        /// <summary>
        /// A null Id hashes to 0; changing Id after insertion into a set or dictionary loses the
        /// entry.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Id == null ? 0 : this.Id.GetHashCode();
        }

    }

}
