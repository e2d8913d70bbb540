/*
 * Narrowed search-key set for G_KeyValue2, with Keywords as its only member; Undefined is null and
 * fails G_KeyValue2.Validate.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    [DebuggerDisplay("{Name}")]
    public sealed class T_SearchKeys2
    {
        public static readonly T_SearchKeys2 Undefined = null;

        public static readonly T_SearchKeys2 Keywords = new T_SearchKeys2("Keywords", "Keywords");

        /// <summary>
        /// One-element read-only list; adding a key means adding a new static field above this
        /// line.
        /// </summary>
        public static readonly IEnumerable<T_SearchKeys2> Values = new ReadOnlyCollection<T_SearchKeys2>(new[] { Keywords });

        private T_SearchKeys2(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        /// <summary>
        /// For the only key, this gives T_SearchKeys2.Keywords.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(T_SearchKeys2)}.{this.Name}";
        }
    }
}
