/*
 * Builds a text block of VQE override parameters for one set-top box. It finds the box in the
 * account's device resources by MAC address and reads its generic STB settings. From these it
 * derives repair and RCC flags, four receive-bandwidth limits and a buffer size. Each non-null
 * result is written as a "name = value;" line. Output names come from each setting's IDKMapping,
 * or from fixed defaults when that mapping is empty.
 */
using System;
using System.Linq;
using System.Text;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Streaming.API.InformationModel;

namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Converters
{
    public class VqeOverrideConfigurationSourcesConverter : IConverter<Tuple<int, int, BTAResponseGetAccountInfo_v51, MacAddress>, string>
    {
        private const string StbQoeControlEnableParamName = "STBQoeControlEnable";
        private const string StbQoeNetworkBufferSizeParamName = "STBQoeNetworkBufferSize";
        private const string StbQoeRetEnableParamName = "STBQoeRetEnable";
        private const string StbQoeRccEnableParamName = "STBQoeRccEnable";

        /// <summary>
        /// Defaults used when a setting is missing or its IDKMapping is null or empty; the four
        /// bandwidth names are never remapped.
        /// </summary>
        private const string ErrorRepairEnableDefaultParamName = "error_repair_enable";
        private const string RccEnableDefaultParamName = "rcc_enable";
        private const string MaxReceiveBandwidthSdParamName = "max_receive_bandwidth_sd";
        private const string MaxReceiveBandwidthHdParamName = "max_receive_bandwidth_hd";
        private const string MaxReceiveBandwidthSdRccParamName = "max_receive_bandwidth_sd_rcc";
        private const string MaxReceiveBandwidthHdRccParamName = "max_receive_bandwidth_hd_rcc";
        private const string JitterBufferSizeDefaultParamName = "jitter_buffer_size";

        /// <summary>
        /// Returns null for a null tuple. When no device matches or the device has no settings, the
        /// result is just "error_repair_enable = false;\nrcc_enable = false;\n".
        /// </summary>
        protected string Convert(Tuple<int, int, BTAResponseGetAccountInfo_v51, MacAddress> source)
        {
            if (source == null)
            {
                return null;
            }
            StringBuilder stringBuilder = new StringBuilder();

            var accountInformation = source.Item3;
            var macAddress = source.Item4;

            string errorNotificationIdkMapping = null;
            bool errorRepairsEnabled = false;
            string rccIdkMapping = null;
            bool rccEnabled = false;
            string bufferSizeIdkMapping = null;

            double? maxRcvBandwidthSd = null;
            double? maxRcvBandwidthHd = null;
            double? maxRcvBandwidthSdRcc = null;
            double? maxRcvBandwidthHdRcc = null;
            double? staticBufferMs = null;

            // With several resources matching the MAC case-insensitively, the first one wins.
            var deviceResource =
                accountInformation.DeviceResources.FirstOrDefault(dr => dr.DeviceReference.Ref.Equals(macAddress, StringComparison.OrdinalIgnoreCase));

            var stbSettings = deviceResource?.STBProfile?.GenericSTBSettings;
            if (stbSettings != null)
            {
                var qoeControlSetting = stbSettings.FirstOrDefault(s => s.Name.Equals(StbQoeControlEnableParamName, StringComparison.OrdinalIgnoreCase));
                // bool.Parse throws a FormatException on text other than true/false. A missing
                // control setting skips both flags and all bandwidth limits.
                if (qoeControlSetting != null && bool.Parse(qoeControlSetting.Value))
                {
                    var errorRepairSetting = stbSettings.FirstOrDefault(s => s.Name.Equals(StbQoeRetEnableParamName, StringComparison.OrdinalIgnoreCase));
                    // TryParse leaves the flag false when the setting is missing or its text is
                    // not a boolean.
                    bool.TryParse(errorRepairSetting?.Value, out errorRepairsEnabled);
                    errorNotificationIdkMapping = errorRepairSetting?.IDKMapping;

                    var rccSetting = stbSettings.FirstOrDefault(s => s.Name.Equals(StbQoeRccEnableParamName, StringComparison.OrdinalIgnoreCase));
                    bool.TryParse(rccSetting?.Value, out rccEnabled);
                    rccIdkMapping = rccSetting?.IDKMapping;

                    // deviceResource is non-null here, since the settings were reached through it.
                    bool sdDeviceCanReceiveHdStream = deviceResource.STBProfile?.IsHdReceptionAllowed == true;
                    //Use HD parameter value if device was not pinned and SD parameter value if device was pinned
                    var bandwidthResource = accountInformation.AccountInfo.Resources?.FirstOrDefault(r => r.Name == T_ResourceName.AvailableOverheadBandwidth);
                    // With no overhead-bandwidth resource this is null, and the lifted double?
                    // arithmetic below gives null, so those limits are omitted.
                    long? availableBandwidth = bandwidthResource?.Amount;
                    double durationInSeconds = source.Item1;
                    double deviceOverheadBufferSiInMbps = source.Item2;
                    if (sdDeviceCanReceiveHdStream) //device is not pinned
                    {
                        // Example with availableBandwidth 10, Item2 2 and Item1 1: HD = (12/2 + 1)
                        // * 1000 = 7000, SD = 12000, SD RCC = (6 - 1) * 1000 = 5000, HD RCC =
                        // 12000.
                        maxRcvBandwidthHd = ((((double?)availableBandwidth) + deviceOverheadBufferSiInMbps) / 2 + durationInSeconds) * 1000;
                        maxRcvBandwidthSd = ((double?)availableBandwidth + deviceOverheadBufferSiInMbps) * 1000;
                        maxRcvBandwidthSdRcc = ((((double?)availableBandwidth) + deviceOverheadBufferSiInMbps) / 2 - durationInSeconds) * 1000;
                        maxRcvBandwidthHdRcc = ((double?)availableBandwidth + deviceOverheadBufferSiInMbps) * 1000;
                    }
                    else //device is pinned
                    {
                        // Same inputs (10 and 2): SD = 12000, SD RCC = 8000. The HD limits are the
                        // constant 0, so they are written as "0" even when the bandwidth is null.
                        maxRcvBandwidthSd = ((double?)availableBandwidth + deviceOverheadBufferSiInMbps) * 1000;
                        maxRcvBandwidthHd = 0;
                        maxRcvBandwidthSdRcc = ((double?)availableBandwidth - deviceOverheadBufferSiInMbps) * 1000;
                        maxRcvBandwidthHdRcc = 0;
                    }
                }

                // Read whether or not QoE control is enabled; double.Parse throws on non-numeric
                // text.
                var staticBufferSetting = stbSettings.FirstOrDefault(s => s.Name.Equals(StbQoeNetworkBufferSizeParamName, StringComparison.OrdinalIgnoreCase));
                if (staticBufferSetting != null)
                {
                    bufferSizeIdkMapping = staticBufferSetting.IDKMapping;
                    staticBufferMs = double.Parse(staticBufferSetting.Value);
                }
            }

            // Output order is fixed. The two flags are always written, as non-nullable bools,
            // while null bandwidth or buffer values produce no line.
            AppendParam(stringBuilder, string.IsNullOrEmpty(errorNotificationIdkMapping) ? ErrorRepairEnableDefaultParamName : errorNotificationIdkMapping, errorRepairsEnabled);
            AppendParam(stringBuilder, string.IsNullOrEmpty(rccIdkMapping) ? RccEnableDefaultParamName : rccIdkMapping, rccEnabled);
            AppendParam(stringBuilder, MaxReceiveBandwidthSdParamName, maxRcvBandwidthSd);
            AppendParam(stringBuilder, MaxReceiveBandwidthHdParamName, maxRcvBandwidthHd);
            AppendParam(stringBuilder, MaxReceiveBandwidthSdRccParamName, maxRcvBandwidthSdRcc);
            AppendParam(stringBuilder, MaxReceiveBandwidthHdRccParamName, maxRcvBandwidthHdRcc);
            AppendParam(stringBuilder, string.IsNullOrEmpty(bufferSizeIdkMapping) ? JitterBufferSizeDefaultParamName : bufferSizeIdkMapping, staticBufferMs);

            return stringBuilder.ToString();
        }

        private static void AppendParam(StringBuilder stringBuilder, string paramName, object paramValue)
        {
            if (paramValue == null)
            {
                return;
            }

            stringBuilder.Append(paramName);
            stringBuilder.Append(" = ");
            // Lowercasing turns "True"/"False" into "true"/"false".
            stringBuilder.Append(paramValue.ToString().ToLower());
            stringBuilder.Append(";\n");
        }

        /// <summary>
        /// The interface entry point simply forwards to the protected Convert, which subclasses may
        /// call.
        /// </summary>
        string IConverter<Tuple<int, int, BTAResponseGetAccountInfo_v51, MacAddress>, string>.Convert(Tuple<int, int, BTAResponseGetAccountInfo_v51, MacAddress> source)
        {
            return Convert(source);
        }
    }
}
