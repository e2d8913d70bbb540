/*
 * Maps a fixed set of DRM system identifier strings to shared DRMSystemExternalId instances, with
 * DRMSystemExternalIds holding the registered set that the implicit string conversion searches.
 * Converting a string trims it, returns the instance whose Value matches exactly, and throws for
 * anything else, while null converts to null.
 */
using System;
using System.Linq;
using Bellelin.Core;

namespace Bellelin.BTA.Model
{
    public sealed class DRMSystemExternalId
    {
        public string Name { get; }
        /// <summary>
        /// Holds null, because the conversion returns early for null. That early return also keeps
        /// this initializer from touching DRMSystemExternalIds, whose static constructor reads the
        /// fields of this class while they are still being set.
        /// </summary>
        public static readonly DRMSystemExternalId Undefined = default(string);
        public static readonly DRMSystemExternalId VMX_IPTV = new DRMSystemExternalId(name: "VMX_IPTV", value: "VMX_IPTV");
        public static readonly DRMSystemExternalId VMX_HLS = new DRMSystemExternalId(name: "VMX_HLS", value: "VMX_HLS");
        public static readonly DRMSystemExternalId VMX_MULTIRIGHTS = new DRMSystemExternalId(name: "VMX_MULTIRIGHTS", value: "VMX_MULTIRIGHTS");
        
        internal string Value { get; }

        /// <summary>
        /// Evaluates automatically non-null string to the enumeration value with the same backend external identifier.
        /// </summary>
        /// <param name="source"></param>
        public static implicit operator DRMSystemExternalId(string source)
        {
            if (source == null) return null;
            // The match is trimmed and case-sensitive: " VMX_HLS " gives VMX_HLS, while "vmx_hls"
            // throws NotSupportedException.
            return DRMSystemExternalIds.Values.FirstOrDefault(v => v.Value == source.Trim())
                ?? throw new NotSupportedException("Please use a valid DRM system external id. The following is invalid: " + source);
        }

        /// <summary>
        /// Preventing unwanted initiations of Enumeration.
        /// </summary>
        private DRMSystemExternalId(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public sealed class DRMSystemExternalIds
        : Bellelin.Core.Enumeration.Enumeration<DRMSystemExternalId>
    {
        public static DRMSystemExternalIds Values { get; }
        
        static DRMSystemExternalIds()
        {
            // Undefined is not registered, so a lookup can never return it.
            Values = new DRMSystemExternalIds(new[]
            {
                DRMSystemExternalId.VMX_IPTV,
                DRMSystemExternalId.VMX_HLS, 
                DRMSystemExternalId.VMX_MULTIRIGHTS
            });
        }

        private DRMSystemExternalIds(System.Collections.Generic.IEnumerable<DRMSystemExternalId> values) 
            : base(values)
        {
        }
    }
}
