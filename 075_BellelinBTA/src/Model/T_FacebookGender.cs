/*
 * Closed set of gender values built as an enum-like class. The private constructor makes Female
 * and Male the only instances, so comparing references is enough. Value ("female") is the text
 * written out, while Name ("Female") feeds ToString, giving "T_FacebookGender.Female".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    [DebuggerDisplay("{Name}")]
    public sealed class T_FacebookGender
    {
        private T_FacebookGender(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; } 

        public string Name { get; } 

        /// <summary>
        /// Undefined is a null reference, so it is absent from Values, and any unset Gender
        /// property reads as Undefined.
        /// </summary>
        public static readonly T_FacebookGender Undefined = null;
        public static readonly T_FacebookGender Female = new T_FacebookGender("Female", "female");
        public static readonly T_FacebookGender Male = new T_FacebookGender("Male", "male");

        /// <summary>
        /// Declared after Female and Male because static initializers run in textual order; if
        /// placed above them, the list would hold two nulls.
        /// </summary>
        public static readonly IEnumerable<T_FacebookGender> Values = new ReadOnlyCollection<T_FacebookGender>(new[] { Female, Male });

        public override string ToString()
        {
            return $"T_FacebookGender.{Name}";
        }
    }
}
