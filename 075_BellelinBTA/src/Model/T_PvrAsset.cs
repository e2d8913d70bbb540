/*
 * Two data holders for a PVR asset: T_PvrAsset carries an MTP identifier, asset name, recording
 * status and status details, start delta and id, and T_PvrAssetResponse repeats those fields
 * without the status pair, using the same name constants for the fields they share.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{    
    public class T_PvrAsset
    {
        internal const string PropertyMtp = "MTP";
        internal const string PropertyAssetName = "AssetName";
        internal const string PropertyStatus = "Status";
        internal const string PropertyStatusDetails = "StatusDetails";
        internal const string PropertyAssetStartDelta = "AssetStartDelta";
        internal const string PropertyId = "id";

        public MTP MTP { get; set; }

        public string AssetName { get; set; }

        public T_RecordingStatus Status { get; set; }

        public string StatusDetails { get; set; }

        /// <summary>
        /// A long, defaulting to 0 when unset.
        /// </summary>
        public long AssetStartDelta { get; set; }

        public T_ID Id { get; set; }
    }

    /// <summary>
    /// Namesake to <see cref="T_PvrAsset"/> lacking the
    /// <see cref="Status"/> and <see cref="StatusDetails"/> properties.
    /// </summary>
    public class T_PvrAssetResponse
    {
        internal const string PropertyMtp = "MTP";
        internal const string PropertyAssetName = "AssetName";
        internal const string PropertyAssetStartDelta = "AssetStartDelta";
        internal const string PropertyId = "id";

        /// <summary>
        /// Same MTP wrapper as in T_PvrAsset, holding the identifier as a string.
        /// </summary>
        public MTP MTP { get; set; }

        public string AssetName { get; set; }

        public long AssetStartDelta { get; set; }

        public T_ID Id { get; set; }
    }
}
