/*
 * Closed set of search keys for key–value search queries. Value is the string G_KeyValue.Serialize
 * writes into the Key element, and here it equals Name for every entry. Undefined is null, which
 * G_KeyValue.Validate rejects.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    [DebuggerDisplay("{Name}")]
    public sealed class T_SearchKeys
    {
        public static readonly T_SearchKeys Undefined = null;

        public static readonly T_SearchKeys Keywords = new T_SearchKeys("Keywords", "Keywords");
        public static readonly T_SearchKeys Gene = new T_SearchKeys("Gene", "Gene");
        public static readonly T_SearchKeys Actor = new T_SearchKeys("Actor", "Actor");
        public static readonly T_SearchKeys Director = new T_SearchKeys("Director", "Director");
        public static readonly T_SearchKeys Person = new T_SearchKeys("Person", "Person");
        public static readonly T_SearchKeys Title = new T_SearchKeys("Title", "Title");
        
        /// <summary>
        /// Holds all six keys but not Undefined. It must stay after their declarations because
        /// static initializers run in text order.
        /// </summary>
        public static readonly IEnumerable<T_SearchKeys> Values = new ReadOnlyCollection<T_SearchKeys>(new[] { Keywords, Gene, Actor, Director, Person, Title  });

        private T_SearchKeys(string name, string value)
        {
            this.Name = name  ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        /// <summary>
        /// For example, Title gives "T_SearchKeys.Title".
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(T_SearchKeys)}.{this.Name}";
        }
    }
}
