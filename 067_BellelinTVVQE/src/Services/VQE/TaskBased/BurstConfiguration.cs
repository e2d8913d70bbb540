namespace Bellelin.TV.VQE.Services.VQE.TaskBased
{
    /// <summary>
    /// Contains the VQE burst configuration
    /// </summary>
    public class BurstConfiguration
    {
        /// <summary>
        /// Gets the error repair enable system parameter
        /// </summary>
        public bool? ErrorRepairEnable { get; }

        /// <summary>
        /// Gets the rcc enable system parameter
        /// </summary>
        public bool? RccEnable { get; }

        /// <summary>
        /// Gets the max receive bandwidth SD system parameter
        /// </summary>
        public double? MaxReceiveBandwidthSd { get; }

        /// <summary>
        /// Gets the max receive bandwidth HD system parameter
        /// </summary>
        public double? MaxReceiveBandwidthHd { get; }

        /// <summary>
        /// Gets the max receive broadwidth SD RCC system parameter
        /// </summary>
        public double? MaxReceiveBandwidthSdRcc { get; }

        /// <summary>
        /// Gets the max receive bandwidth HD RCC system parameter
        /// </summary>
        public double? MaxReceiveBandwidthHdRcc { get; }

        /// <summary>
        /// Gets the jitter buffer size system parameter
        /// </summary>
        public double? JitterBufferSize { get; }

        /// <summary>
        /// Gets the error repair param name
        /// </summary>
        public string ErrorRepairEnableParamName { get; }

        /// <summary>
        /// Gets the rcc enable param name
        /// </summary>
        public string RccEnableParamName { get; }

        /// <summary>
        /// Gets the jitter buffer size param name
        /// </summary>
        public string JitterBufferSizeParamName { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Bellelin.TV.VQE.Services.VQE.TaskBased.BurstConfiguration"/> class.
        /// </summary>
        /// <param name="errorRepairEnable">The error repair enable value or null if the value is not defined.</param>
        /// <param name="rccEnable">The rcc enable value or null if the value is not defined.</param>
        /// <param name="maxReceiveBandwidthSd">The max receive bandwidth SD value or null if the value is not defined.</param>
        /// <param name="maxReceiveBandwidthHd">The max receive bandwidth HD value or null if the value is not defined.</param>
        /// <param name="maxReceiveBandwidthSdRcc">The max receive bandwidth RCC SD value or null if the value is not defined.</param>
        /// <param name="maxReceiveBandwidthHdRcc">The max receive bandwidth RCC HD value or null if the value is not defined.</param>
        /// <param name="jitterBufferSize">The jitter buffer size value or null if the value is not defined.</param>
        /// <param name="errorRepairEnableParamName">The prefered name for the error repair enable parameter, or null to use the default.</param>
        /// <param name="rccEnableParamName">The prefered name for the error rcc enable parameter, or null to use the default.</param>
        /// <param name="jitterBufferSizeParamName">The prefered name for the error jitter buffer parameter, or null to use the default.</param>
        public BurstConfiguration(
            bool? errorRepairEnable, bool? rccEnable,
            double? maxReceiveBandwidthSd, double? maxReceiveBandwidthHd,
            double? maxReceiveBandwidthSdRcc, double? maxReceiveBandwidthHdRcc,
            double? jitterBufferSize, string errorRepairEnableParamName, string rccEnableParamName, string jitterBufferSizeParamName)
        {
            // Every value may stay null; a null value leaves its line out of the burst document
            // instead of writing a default.
            ErrorRepairEnable = errorRepairEnable;
            RccEnable = rccEnable;
            MaxReceiveBandwidthSd = maxReceiveBandwidthSd;
            MaxReceiveBandwidthHd = maxReceiveBandwidthHd;
            MaxReceiveBandwidthSdRcc = maxReceiveBandwidthSdRcc;
            MaxReceiveBandwidthHdRcc = maxReceiveBandwidthHdRcc;
            JitterBufferSize = jitterBufferSize;
            // A null or empty name falls back to the service default, so only a non-empty string
            // renames the parameter.
            ErrorRepairEnableParamName = errorRepairEnableParamName;
            RccEnableParamName = rccEnableParamName;
            // Only these three parameters can be renamed; the four bandwidth lines always use
            // fixed names.
            JitterBufferSizeParamName = jitterBufferSizeParamName;
        }
    }
}
