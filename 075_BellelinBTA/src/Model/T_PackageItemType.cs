/*
 * Lists the package item kinds as nine singleton instances built through a private constructor
 * that rejects null. There is no Equals override, so instances compare by reference, which works
 * because only these instances exist.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_PackageItemType
    {
        private T_PackageItemType(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary>
        /// Unlike the other value types here, Value is public, so code outside the assembly can
        /// read the code string; for every instance it equals Name.
        /// </summary>
        public string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Undefined is null, so it is not one of the nine entries in Values.
        /// </summary>
        public static readonly T_PackageItemType Undefined = null;

        public static readonly T_PackageItemType DTV = new T_PackageItemType(nameof(DTV), "DTV");

        public static readonly T_PackageItemType VOD = new T_PackageItemType(nameof(VOD), "VOD");

        public static readonly T_PackageItemType WWW = new T_PackageItemType(nameof(WWW), "WWW");

        public static readonly T_PackageItemType PVR  = new T_PackageItemType(nameof(PVR), "PVR");

        public static readonly T_PackageItemType TELE = new T_PackageItemType(nameof(TELE), "TELE");

        public static readonly T_PackageItemType IPG = new T_PackageItemType(nameof(IPG), "IPG");

        public static readonly T_PackageItemType PCA = new T_PackageItemType(nameof(PCA), "PCA");

        public static readonly T_PackageItemType EPR = new T_PackageItemType(nameof(EPR), "EPR");

        public static readonly T_PackageItemType CLUI = new T_PackageItemType(nameof(CLUI), "CLUI");

        /// <summary>
        /// Lists all nine instances in declaration order; static initializers run top to bottom, so
        /// this line has to stay after CLUI.
        /// </summary>
        public static readonly IEnumerable<T_PackageItemType> Values = new ReadOnlyCollection<T_PackageItemType>(new[] { DTV, VOD, WWW, PVR, TELE, IPG, PCA, EPR, CLUI });

        public override string ToString() => "T_PackageItemType." + Name;
    }
}
