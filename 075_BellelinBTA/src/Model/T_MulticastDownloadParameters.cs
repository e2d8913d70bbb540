/*
 * Multicast download settings: a software version marked as required on input and a retry limit.
 */
namespace Bellelin.BTA.Model
{
    public class T_MulticastDownloadParameters
    {
        internal const string PropertySoftwareVersion = "SoftwareVersion";
        internal const string PropertyMaximumRetriesBeforeUnicastFallback = "MaxRetriesBeforeUnicastFallback";

        [IncomingMandatory]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// A non-nullable uint, so an unset limit reads as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        [IncomingOptional]
        public uint MaximumRetriesBeforeUnicastFallback { get; set; }
    }
}
