/*
 * Holds a required string id, exposed through IIdentifiable<string>, and equals any string with
 * the same ordinal value.
 */
using System;

namespace Bellelin.Core.Identification
{
    public class BaseIdentifiable : IIdentifiable<string>
    {
        private readonly string _Id;

        protected BaseIdentifiable(string id)
        {
            _Id = id ?? throw new ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// Both explicit interface members read this property, so an override changes them too.
        /// </summary>
        protected virtual string Id => _Id;

        string IIdentifiable<string>.Id => Id;

        bool IEquatable<string>.Equals(string other) => Id.Equals(other);
    }
}
