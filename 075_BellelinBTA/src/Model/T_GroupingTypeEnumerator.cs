/*
 * Wraps grouping kinds in a sealed class with one real instance, Series, whose Name and Value are
 * both "Series". Values holds just that instance. Undefined stands for null and is excluded from
 * Values.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_GroupingTypeEnumerator
    {
        /// <summary></summary>
        public static readonly T_GroupingTypeEnumerator Undefined = null;
        /// <summary></summary>
        public static readonly T_GroupingTypeEnumerator Series =
            new T_GroupingTypeEnumerator(nameof(Series), "Series");

        /// <summary></summary>
        public static readonly IEnumerable<T_GroupingTypeEnumerator> Values = new ReadOnlyCollection<T_GroupingTypeEnumerator>(
            new[]
            {
                Series
            });

        /// <summary>
        /// Private, so Series is the only instance; both arguments must be non-null.
        /// </summary>
        private T_GroupingTypeEnumerator(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary></summary>
        internal string Value { get; }

        /// <summary></summary>
        public string Name { get; }

        /// <summary></summary>
        public override string ToString()
        {
            // For Series, this returns "T_GroupingTypeEnumerator.Series".
            return $"{nameof(T_GroupingTypeEnumerator)}.{this.Name}";
        }
    }
}
