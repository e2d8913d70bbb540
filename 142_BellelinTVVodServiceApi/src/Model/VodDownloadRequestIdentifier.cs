/*
 * Wraps a non-null string as a download request identifier whose equality is an ordinal comparison
 * of that string.
 */
using System;

using Bellelin.Core;

namespace Bellelin.TV.VodService.Api.Model {

    public class VodDownloadRequestIdentifier : IEquatable<VodDownloadRequestIdentifier> {

        public VodDownloadRequestIdentifier(string value) {
            Value = value ?? throw new System.ArgumentNullException("value");
        }

        public string Value { get; }

        public override bool Equals(object obj) {
            return Equals(obj as VodDownloadRequestIdentifier);
        }

        public override int GetHashCode() {
            return this.GetValueBasedHashCode(Value);
        }

        protected virtual bool Equals(VodDownloadRequestIdentifier other) {
            // Value is never null, so this call cannot fail. A null or differently typed argument
            // becomes a null comparand, and string.Equals returns false.
            return Value.Equals(other?.Value);
        }

        bool IEquatable<VodDownloadRequestIdentifier>.Equals(VodDownloadRequestIdentifier other) {
            return Equals(other);
        }

    }

}
