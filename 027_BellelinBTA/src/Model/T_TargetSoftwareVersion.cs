/*
 * Describes the software version a device should target. It holds download parameters for
 * multicast and unicast, a minimum chunk success percentage for byte-range unicast, a limit on
 * skipped installs, the image hash, the target and the version text. The constants give the data
 * name each property is bound to.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Data names are not always the property names.
	/// MinimumChunkPercentageSuccessForByteRangeUnicast binds to
	/// MinChunkPercentageSuccessForByteRangeUnicast, and MaximumSkipSWInstalls binds to
	/// MaxSkipSWInstalls. Both numeric settings are nullable, so an absent value stays distinct
	/// from 0.
	/// </summary>
	public class T_TargetSoftwareVersion
	{
		#region Constants
        /// <summary>
        /// MulticastDownloadParameters
        /// </summary>
        public const String PropertyMulticastDownloadParameters = "MulticastDownloadParameters";

        /// <summary>
        /// UnicastDownloadParameters
        /// </summary>
        public const String PropertyUnicastDownloadParameters = "UnicastDownloadParameters";

        /// <summary>
        /// MinimumChunkPercentageSuccessForByteRangeUnicast
        /// </summary>
        public const String PropertyMinimumChunkPercentageSuccessForByteRangeUnicast = "MinChunkPercentageSuccessForByteRangeUnicast";

        /// <summary>
        /// Hash
        /// </summary>
        public const String PropertyHash = "Hash";

        /// <summary>
        /// Target
        /// </summary>
        public const String PropertyTarget = "Target";

        /// <summary>
        /// Version
        /// </summary>
        public const String PropertyVersion = "Version";

		#endregion

        /// <summary>
        /// MulticastDownloadParameters
        /// </summary>
        [DataMember(Name = T_TargetSoftwareVersion.PropertyMulticastDownloadParameters)]
        public T_MulticastDownloadParameters MulticastDownloadParameters { get; set; }

        /// <summary>
        /// UnicastDownloadParameters
        /// </summary>
        [DataMember(Name = T_TargetSoftwareVersion.PropertyUnicastDownloadParameters)]
        public T_UnicastDownloadParameters UnicastDownloadParameters { get; set; }

        /// <summary>
        /// MinimumChunkPercentageSuccessForByteRangeUnicast
        /// </summary>
        [DataMember(Name = T_TargetSoftwareVersion.PropertyMinimumChunkPercentageSuccessForByteRangeUnicast)]
        public Nullable<Double> MinimumChunkPercentageSuccessForByteRangeUnicast { get; set; }


        /// <summary>
        /// MaxSkipSWInstalls
        /// </summary>
        public const String PropertyMaximumSkipSWInstalls = "MaxSkipSWInstalls";
        /// <summary>
        /// MaximumSkipSWInstalls
        /// </summary>
        [DataMember(Name = PropertyMaximumSkipSWInstalls)]
        public Nullable<UInt32> MaximumSkipSWInstalls { get; set; }
        /// <summary>
        /// Bound to Hash and null when absent; the T_SoftwareHash it holds carries its own
        /// algorithm, digest and size.
        /// </summary>
        [DataMember(Name = PropertyHash)]
        public T_SoftwareHash Hash { get; set; }

        /// <summary>
        /// Target
        /// </summary>
        [DataMember(Name = T_TargetSoftwareVersion.PropertyTarget)]
        public T_SoftwareTarget Target { get; set; }

        /// <summary>
        /// Version
        /// </summary>
        [DataMember(Name = T_TargetSoftwareVersion.PropertyVersion)]
        public String Version { get; set; }
	}
}
