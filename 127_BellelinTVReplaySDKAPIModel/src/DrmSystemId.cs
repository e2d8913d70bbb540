/*
 * Defines the closed set of DRM system identifiers as EnumerationValue instances, each with a
 * display name and a wire value, and gathers them in DrmSystemIds.Values.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public sealed class DrmSystemId : EnumerationValue<string>
    {
        /// <summary>
        /// The private constructor limits instances to the static fields below.
        /// </summary>
        private DrmSystemId(string name, string value) : base(name, value)
        {
        }

        public static DrmSystemId Vmx_Hls = new DrmSystemId(nameof(Vmx_Hls), "VMX_HLS");

        public static DrmSystemId Vmx_Iptv = new DrmSystemId(nameof(Vmx_Iptv), "VMX_IPTV");

        public static DrmSystemId Vmx_MultiRights = new DrmSystemId(nameof(Vmx_MultiRights), "VMX_MULTIRIGHTS");
    }

    public sealed class DrmSystemIds : Enumeration<DrmSystemId>
    {
        private DrmSystemIds(IEnumerable<DrmSystemId> values) : base(values)
        {
        }

        /// <summary>
        /// Lists each DrmSystemId field; a new identifier must be added here as well as declared
        /// above to appear in Values.
        /// </summary>
        public static DrmSystemIds Values { get; } = new DrmSystemIds(new[]
        {
            DrmSystemId.Vmx_Hls,
            DrmSystemId.Vmx_Iptv,
            DrmSystemId.Vmx_MultiRights
        });
    }
}
