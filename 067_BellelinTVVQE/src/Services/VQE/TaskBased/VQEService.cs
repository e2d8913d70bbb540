using Bellelin.Core.Container;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TV.VQE.Bridge.TaskBased;
using Bellelin.TVCDN.Bridge.TaskBased;
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.VQE.Services.VQE.TaskBased
{
    /// <summary>
    /// Represents a service for managing VQE-related documents.
    /// </summary>
    public class VQEService : IVQEService
    {
        /// <summary>
        /// These names are written verbatim into the burst document, so changing one changes what
        /// the client reads.
        /// </summary>
        private const string _ErrorRepairEnableDefaultParamName = "error_repair_enable";
        private const string _RccEnableDefaultParamName = "rcc_enable";
        private const string _MaxReceiveBandwidthSdParamName = "max_receive_bandwidth_sd";
        private const string _MaxReceiveBandwidthHdParamName = "max_receive_bandwidth_hd";
        private const string _MaxReceiveBandwidthSdRccParamName = "max_receive_bandwidth_sd_rcc";
        private const string _MaxReceiveBandwidthHdRccParamName = "max_receive_bandwidth_hd_rcc";
        private const string _JitterBufferSizeDefaultParamName = "jitter_buffer_size";

        /// <summary>
        /// Initializes a new instance of the <see cref="VQEService"/> class.
        /// </summary>
        /// <param name="burstConfigurationProvider">The value provider to provider dynamically burst configuration</param>
        /// <param name="brokerService">The BrokerService to allow access to the Broker CDN</param>
        public VQEService(IValueProvider<BurstConfiguration> burstConfigurationProvider, IBrokerService brokerService)
        {
            // Both dependencies are checked here, so the getters never test them for null.
            BurstConfigurationProvider = burstConfigurationProvider ?? throw new ArgumentNullException(nameof(burstConfigurationProvider));
            BrokerService = brokerService ?? throw new ArgumentNullException(nameof(brokerService));
        }

        /// <summary>
        /// Gets the to acces the broker CDN.
        /// </summary>
        /// <value>
        /// The broker CDN service.
        /// </value>
        protected virtual IBrokerService BrokerService { get; }

        /// <summary>
        /// Gets the provider used for getting the burst configuration
        /// </summary>
        protected virtual IValueProvider<BurstConfiguration> BurstConfigurationProvider { get; }

        /// <summary>
        /// Gets the VQE network configuration document from the Broker CDN
        /// </summary>
        /// <returns>
        /// The network configuration document.
        /// </returns>
        public virtual Task<IResult<string>> GetNetworkConfig(CancellationToken? token = null)
        {
            // This name is the key the broker uses to find the document, so it must match the
            // broker exactly.
            string brokerDocumentNetWorkConfig = "VQENETWORKCONFIG";

            return GetBrokerDocument(brokerDocumentNetWorkConfig, token);
        }

        /// <summary>
        /// Gets the VQE channel configuration document from the Broker CDN
        /// </summary>
        /// <returns>
        /// The channel configuration document.
        /// </returns>
        public virtual Task<IResult<string>> GetChannelConfig(CancellationToken? token = null)
        {
            string brokerDocumentChannelConfig = "VQECHANNELCONFIG";

            return GetBrokerDocument(brokerDocumentChannelConfig, token);
        }

        /// <summary>
        /// Gets the VQE burst configuration document
        /// </summary>
        /// <returns>
        /// The burst configuration from the value provider.
        /// </returns>
        public virtual async Task<IResult<string>> GetBurstConfig(CancellationToken? token = null)
        {
            // A null configuration from the provider is not an error here; it yields an empty,
            // non-null document.
            BurstConfiguration burstConfiguration = await BurstConfigurationProvider.GetValue(token)
                .ConfigureAwait(false);

            // The document is never null, so this result never reports IsError, even when no line
            // was written.
            return new GetVQEDocumentResult(GenerateBurstConfiguration(burstConfiguration));
        }
        private string GenerateBurstConfiguration(BurstConfiguration burstConfiguration)
        {
            // Returning an empty string rather than null keeps the burst result from reading as an
            // error.
            if (burstConfiguration == null)
            {
                return "";
            }
            StringBuilder stringBuilder = new StringBuilder();

            // Lines are written in this fixed order, and a parameter whose value is null is
            // skipped entirely.
            CreateParam(stringBuilder, string.IsNullOrEmpty(burstConfiguration.ErrorRepairEnableParamName) ? _ErrorRepairEnableDefaultParamName : burstConfiguration.ErrorRepairEnableParamName, burstConfiguration.ErrorRepairEnable);
            CreateParam(stringBuilder, string.IsNullOrEmpty(burstConfiguration.RccEnableParamName) ? _RccEnableDefaultParamName : burstConfiguration.RccEnableParamName, burstConfiguration.RccEnable);
            CreateParam(stringBuilder, _MaxReceiveBandwidthSdParamName, burstConfiguration.MaxReceiveBandwidthSd);
            CreateParam(stringBuilder, _MaxReceiveBandwidthHdParamName, burstConfiguration.MaxReceiveBandwidthHd);
            CreateParam(stringBuilder, _MaxReceiveBandwidthSdRccParamName, burstConfiguration.MaxReceiveBandwidthSdRcc);
            CreateParam(stringBuilder, _MaxReceiveBandwidthHdRccParamName, burstConfiguration.MaxReceiveBandwidthHdRcc);
            CreateParam(stringBuilder, string.IsNullOrEmpty(burstConfiguration.JitterBufferSizeParamName) ? _JitterBufferSizeDefaultParamName : burstConfiguration.JitterBufferSizeParamName, burstConfiguration.JitterBufferSize);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// For example, RccEnable true with the default name gives "rcc_enable = true;" followed by
        /// a newline.
        /// </summary>
        private void CreateParam(StringBuilder stringBuilder, string paramName, object paramValue)
        {
            if (paramValue != null)
            {
                stringBuilder.Append(paramName);
                stringBuilder.Append(" = ");
                // Lowering the case turns the bool text True into true; the value is formatted with
                // the invariant culture, so a double is written with a dot as its decimal mark.
                stringBuilder.Append(Convert.ToString(paramValue, CultureInfo.InvariantCulture).ToLower());
                stringBuilder.Append(";");
                stringBuilder.AppendLine();
            }
        }

        /// <summary>
        /// Get the document from the Broker CDN for a given file.
        /// </summary>
        /// <param name="name">The name of the document to get.</param>
        /// <returns>Returns document per config.</returns>
        private async Task<IResult<string>> GetBrokerDocument(string name, CancellationToken? token)
        {
            // The broker call is not given the token passed in, so cancelling that token does not
            // stop this request.
            Task<BrokerCDN.SDK.Services.IResult<string>> getBrokerDocumentTask = BrokerService.GetBrokerDocument(name, null);

            await getBrokerDocumentTask.ConfigureAwait(false);

            // A null broker result or a null response both end up as a null response, which the
            // result reports as an error.
            return new GetVQEDocumentResult(getBrokerDocumentTask.Result?.Response); ;
        }
    }
}
