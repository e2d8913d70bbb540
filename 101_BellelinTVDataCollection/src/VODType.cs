/*
 * Defines the four VOD type values as static readonly instances behind a private constructor. Each
 * has a public Name and an internal Value, and here the two strings are identical. Undefined is
 * null and is left out of Values.
 */
namespace Bellelin.TV.DataCollection
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class VodType
    {
        /// <summary>
        /// Represents an undefined VodType not to be used in this version of the SDK.
        /// Reserved for future compatibility.
        /// </summary>
        public static readonly VodType Undefined = null;

        public static readonly VodType FVOD = new VodType("FVOD", "FVOD");
        public static readonly VodType SVOD = new VodType("SVOD", "SVOD");
        public static readonly VodType TVOD = new VodType("TVOD", "TVOD");
        public static readonly VodType UVOD = new VodType("UVOD", "UVOD");

        /// <summary>
        /// Field initializers run in textual order, so the four instances exist before this array
        /// is built. If Values were moved above them, it would be filled with nulls.
        /// </summary>
        public static readonly IReadOnlyList<VodType> Values = new ReadOnlyCollection<VodType>(new VodType[]
        {
            VodType.FVOD, VodType.SVOD, VodType.TVOD, VodType.UVOD
        });

        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Both arguments are checked for null, so every instance built here has a non-null Name
        /// and Value.
        /// </summary>
        private VodType(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }
    }
}
