/*
 * Defines the three item types VOD, NPVR and CUTV as shared instances behind a private
 * constructor, so they compare by reference and Undefined is null. Values is declared after the
 * instances because static fields initialize in order, and ToString prints, for example,
 * "ItemType.NPVR".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
    public sealed class ItemType
    {
        #region public enum getter(s)
        public static readonly ItemType Undefined = null;

        public static readonly ItemType VOD = new ItemType("VOD", "VOD");
        public static readonly ItemType NPVR = new ItemType("NPVR", "NPVR");
        public static readonly ItemType CUTV = new ItemType("CUTV", "CUTV");

        public static readonly IEnumerable<ItemType> Values = new ReadOnlyCollection<ItemType>(new[] { VOD, NPVR, CUTV });
        #endregion

        #region constructor(s)
        private ItemType(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }
        #endregion

        #region properties
        public string Name { get; }
        internal string Value { get; }
        #endregion

        #region public method(s)
        public override string ToString() => "ItemType." + Name;
        #endregion
    }
}
