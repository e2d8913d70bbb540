/*
 * Describes one software version: the version string, hash and target are marked required on
 * input. The multicast and unicast download parameters and two numeric limits are optional.
 */
using System;

namespace Bellelin.BTA.Model
{
    public class T_TargetSoftwareVersion
    {
        internal const string PropertyMulticastDownloadParameters = "MulticastDownloadParameters";
        internal const string PropertyUnicastDownloadParameters = "UnicastDownloadParameters";
        internal const string PropertyMinimumChunkPercentageSuccessForByteRangeUnicast = "MinChunkPercentageSuccessForByteRangeUnicast";
        internal const string PropertyMaximumSkipSWInstalls = "MaxSkipSWInstalls";
        internal const string PropertyHash = "Hash";
        internal const string PropertyTarget = "Target";
        internal const string PropertyVersion = "Version";

        [IncomingOptional]
        public T_MulticastDownloadParameters MulticastDownloadParameters { get; set; }

        [IncomingOptional]
        public T_UnicastDownloadParameters UnicastDownloadParameters { get; set; }

        /// <summary>
        /// Nullable, so a missing value stays null instead of reading as 0, unlike the plain uint
        /// fields in the download parameter classes.
        /// </summary>
        [IncomingOptional]
        public double? MinimumChunkPercentageSuccessForByteRangeUnicast { get; set; }

        [IncomingOptional]
        public uint? MaximumSkipSWInstalls { get; set; }

        /// <summary>
        /// Hash and Target are object references that stay null until a caller assigns them.
        /// </summary>
        [IncomingMandatory]
        public T_SoftwareHash Hash { get; set; }

        [IncomingMandatory]
        public T_SoftwareTarget Target { get; set; }

        [IncomingMandatory]
        public string Version { get; set; }
    }
}
