/*
 * Builds the DataCollection settings object from a <data-collection> element, using the injected
 * int, long, bool and Uri parsers plus a nested ServicePathList parser for the service-paths
 * child. Most time-like settings arrive as integers and are turned into TimeSpans here, but the
 * units differ per element. Timeout, retention age, standard wait and both retry waits are
 * seconds, while the sending randomizer and heartbeat interval are milliseconds. For those values
 * and for heartbeat-enabled, unparseable text leaves the property untouched, whereas the other
 * settings store the parser's result directly. A null or differently named input returns null.
 */
using System;
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class DataCollectionParser : ParserBase<XElement, DataCollection>
    {
        #region Constants
        private const string ELEMENTNAME_DATACOLLECTIONSETTINGS = "data-collection";
        private const string ELEMENTNAME_URI = "uri";
        private const string ELEMENTNAME_TIMEOUT = "timeout";
        private const string ELEMENTNAME_REPORTINGENABLED = "reporting-enabled";
        private const string ELEMENTNAME_RETENTIONMAXAGE = "retention-max-age";
        private const string ELEMENTNAME_RETENTIONMAXNUM = "retention-max-num";
        private const string ELEMENTNAME_STANDARDWAITTIME = "standard-wait-time";
        private const string ELEMENTNAME_RETRYWAITTIME = "retry-wait-initial";
        private const string ELEMENTNAME_RETRYWAITMAX = "retry-wait-max";
        private const string ELEMENTNAME_SENDINGRENDOMIZER = "sending-randomizer";
        private const string ELEMENTNAME_METRICSGATHERINGINTERVAL = "metrics-gathering-interval";
        private const string ELEMENTNAME_MAXMESSAGESPERREQUEST = "max-messages-per-request";
        private const string ELEMENTNAME_SERVICEPATHS = "service-paths";
        private const string ELEMENTNAME_HEARTBEATURI = "heartbeat-uri";
        private const string ELEMENTNAME_HEARTBEATINTERVAL = "heartbeat-interval";
        private const string ELEMENTNAME_HEARTBEATENABLED = "heartbeat-enabled";

        #endregion
        #region Properties

        private readonly IParser<string, int?> _IntParser;
        private readonly IParser<string, Int64?> _LongParser;
        private readonly IParser<string, Boolean?> _BoolParser;
        private readonly IParser<string, Uri> _UriParser;
        /// <summary>
        /// Receives the whole service-paths element rather than its text, so the nested structure
        /// is parsed by that parser.
        /// </summary>
        private readonly IParser<XElement, ServicePathList> ServicePathListParser;
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Every parser is mandatory; a null one throws ArgumentNullException naming the parameter.
        /// </summary>
        public DataCollectionParser(IParser<string, int?> intParser,
                                    IParser<string, Int64?> longParser,
                                    IParser<string, Boolean?> boolParser,
                                    IParser<string, Uri> uriParser,
                                    IParser<XElement, ServicePathList> servicePathListParser)
        {
            _IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
            _LongParser = longParser ?? throw new ArgumentNullException(nameof(longParser));
            _BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
            _UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
            this.ServicePathListParser = servicePathListParser ?? throw new ArgumentNullException(nameof(servicePathListParser));
        }

        #endregion

        #region IParser<XElement, DataCollection> Methods


        protected override DataCollection Parse(XElement input)
        {
            DataCollection dataCollection = null;
            // The null-conditional yields a null XName for a null input, which does not equal the
            // constant, so null input returns null without a separate check.
            if (input?.Name == ELEMENTNAME_DATACOLLECTIONSETTINGS)
            {
                dataCollection = new DataCollection();
                foreach (XElement elChild in input.Elements())
                {
                    // Each case assigns, so a repeated child overwrites the earlier setting, and
                    // children not listed are ignored.
                    switch (elChild.Name.ToString())
                    {
                        case ELEMENTNAME_URI:
                            // The base address is whatever the Uri parser returns for the text,
                            // null included.
                            dataCollection.BaseUri = this._UriParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_TIMEOUT:
                            int? timeout = _IntParser.Parse(elChild.Value);
                            if (timeout.HasValue)
                            {
                                // The value is read as seconds, so 30 becomes 00:00:30; if parsing
                                // fails the property keeps its previous value.
                                dataCollection.Timeout = TimeSpan.FromSeconds(timeout.Value);
                            }
                            break;
                        case ELEMENTNAME_REPORTINGENABLED:
                            dataCollection.IsReportingEnabled = _BoolParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_RETENTIONMAXAGE:
                            int? retentionMaxAge = _IntParser.Parse(elChild.Value);
                            if (retentionMaxAge.HasValue)
                            {
                                // Retention age uses seconds like the timeout, so 86400 gives one
                                // day.
                                dataCollection.RetentionMaxAge = TimeSpan.FromSeconds(retentionMaxAge.Value);
                            }
                            break;
                        case ELEMENTNAME_RETENTIONMAXNUM:
                            // The count is assigned straight from the long parser with no HasValue
                            // guard, unlike the time settings.
                            dataCollection.RetentionMaxNum = _LongParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_STANDARDWAITTIME:
                            int? standardWaitTime = _IntParser.Parse(elChild.Value);
                            if (standardWaitTime.HasValue)
                            {
                                dataCollection.StandardWaitTime = TimeSpan.FromSeconds(standardWaitTime.Value);
                            }
                            break;
                        case ELEMENTNAME_RETRYWAITTIME:
                            int? retryWaitInitial = _IntParser.Parse(elChild.Value);
                            if (retryWaitInitial.HasValue)
                            {
                                // Retry-wait-initial is read as int seconds while retry-wait-max
                                // is read as long seconds, so only the maximum can carry values
                                // above Int32.MaxValue.
                                dataCollection.RetryWaitInitial = TimeSpan.FromSeconds(retryWaitInitial.Value);
                            }
                            break;
                        case ELEMENTNAME_RETRYWAITMAX:
                            long? retryWaitmax = _LongParser.Parse(elChild.Value);
                            if (retryWaitmax.HasValue)
                            {
                                // Read as a long and cast to double for FromSeconds, so 3600
                                // becomes one hour; a value beyond the range of TimeSpan makes
                                // FromSeconds throw OverflowException.
                                dataCollection.RetryWaitMax = TimeSpan.FromSeconds((Double)retryWaitmax.Value);
                            }
                            break;
                        case ELEMENTNAME_SENDINGRENDOMIZER:
                            long? sendingRandomizer = _LongParser.Parse(elChild.Value);
                            if (sendingRandomizer.HasValue)
                            {
                                // This one is milliseconds, not seconds: 1500 becomes
                                // 00:00:01.5000000.
                                dataCollection.SendingRandomizer = TimeSpan.FromMilliseconds((Double)sendingRandomizer.Value);
                            }
                            break;
                        case ELEMENTNAME_SERVICEPATHS:
                            // The nested parser's result is stored as is, so that parser decides
                            // what a malformed service-paths element produces.
                            dataCollection.ServicePaths = ServicePathListParser.Parse(elChild);
                            break;
                        case ELEMENTNAME_METRICSGATHERINGINTERVAL:
                            // Kept as unparsed text; no unit conversion happens here.
                            dataCollection.MetricsGatheringInterval = elChild.Value;
                            break;
                        case ELEMENTNAME_MAXMESSAGESPERREQUEST:
                            // Stored from the int parser without a guard, like the retention
                            // count.
                            dataCollection.MaxMessagesPerRequest = _IntParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_HEARTBEATINTERVAL:
                            {
                                int? heartbeatinterval = _IntParser.Parse(elChild.Value);
                                if (heartbeatinterval.HasValue)
                                {
                                    // Milliseconds again: 60000 becomes a one-minute heartbeat
                                    // interval.
                                    dataCollection.HeartbeatIntervalTime = TimeSpan.FromMilliseconds(heartbeatinterval.Value);
                                }
                                break;
                            }
                        case ELEMENTNAME_HEARTBEATURI:
                            dataCollection.HeartbeatEndpoint = _UriParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_HEARTBEATENABLED:
                            {
                                bool? boolean = _BoolParser.Parse(elChild.Value);
                                if (boolean.HasValue)
                                {
                                    // Only a parsed value is stored, so the property keeps its
                                    // existing value when the bool parser does not recognise the
                                    // text.
                                    dataCollection.HeartbeatEnabled = boolean.Value;
                                }
                                break;
                            }
                    }
                }
                foreach (XAttribute attChild in input.Attributes())
                {
                    switch (attChild.Name.ToString())
                    {

                    }
                }
            }
            return dataCollection;
        }

        #endregion
    }
}
