using System;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>The class wrapping the parsing of dataCollection elements.</summary>
    public class DataCollectionParser : ParserBase, IParser<XElement, DataCollection>
    {
        #region Constants
        /// <summary>The name of the DataCollectionSettings tag</summary>
        const String TAGNAME_DATACOLLECTIONSETTINGS = "data-collection";
        /// <summary>The name of the Uri tag</summary>
        const String TAGNAME_URI = "uri";
        /// <summary>The name of the Timeout tag</summary>
        const String TAGNAME_TIMEOUT = "timeout";
        /// <summary>The name of the ReportingEnabled tag</summary>
        const String TAGNAME_REPORTINGENABLED = "reporting-enabled";
        /// <summary>The name of the RetentionMaxAge tag</summary>
        const String TAGNAME_RETENTIONMAXAGE = "retention-max-age";
        /// <summary>The name of the RetentionMaxNum tag</summary>
        const String TAGNAME_RETENTIONMAXNUM = "retention-max-num";
        /// <summary>The name of the StandardWaitTime tag</summary>
        const String TAGNAME_STANDARDWAITTIME = "standard-wait-time";
        /// <summary>The name of the RetryWaitInitial tag</summary>
        const string TAGNAME_RETRYWAITTIME = "retry-wait-initial";
        /// <summary>The name of the RetryWaitMax tag</summary>
        const String TAGNAME_RETRYWAITMAX = "retry-wait-max";
        /// <summary>The name of the SendingRandomizer tag</summary>
        const String TAGNAME_SENDINGRENDOMIZER = "sending-randomizer";
        /// <summary>The name of the MetricsGatheringInterval tag</summary>
        const String TAGNAME_METRICSGATHERINGINTERVAL = "metrics-gathering-interval";
        /// <summary>The name of the MaxMessagesPerRequest tag</summary>
        const String TAGNAME_MAXMESSAGESPERREQUEST = "max-messages-per-request";
        /// <summary>The name of the ServicePaths tag</summary>
        const string TAGNAME_SERVICEPATHS = "service-paths";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of DataCollectionParser.</summary>
        /// <param name="intParser">Integer parser instance used to parse 'data-collection/timeout', 'data-collection/retention-max-age', 'data-collection/standard-wait-time', 'data-collection/retry-wait-initial' and 'data-collection/max-messages-per-request' values.</param>
        /// <param name="longParser">Long parser instance used to parse 'data-collection/retention-max-num', 'data-collection/retry-wait-max' and 'data-collection/sending-randomizer' values.</param>
        /// <param name="boolParser">Bool parser instance used to parse 'data-collection/reporting-enabled' values.</param>
        /// <param name="uriParser">Uri parser instance used to parse 'data-collection/uri' values.</param>
        /// <param name="servicePathListParser">ServicePathList parser instance used to parse 'data-collection/service-paths' values.</param>
        public DataCollectionParser(IParser<String, Int32?> intParser, IParser<String, Int64?> longParser, IParser<String, Boolean?> boolParser, IParser<String, Uri> uriParser, IParser<XElement, ServicePathList> servicePathListParser)
        {
            // All five parsers are required, and a null argument throws at construction.
            this.IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
            this.LongParser = longParser ?? throw new ArgumentNullException(nameof(longParser));
            this.BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
            this.UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
            this.ServicePathListParser = servicePathListParser ?? throw new ArgumentNullException(nameof(servicePathListParser));
        }
        #endregion

        #region Properties
        /// <summary>
        /// The Integer parser instance used to parse 'data-collection/timeout', 'data-collection/retention-max-age', 'data-collection/standard-wait-time', 'data-collection/retry-wait-initial' and 'data-collection/max-messages-per-request' values.
        /// </summary>
        protected virtual IParser<String, Int32?> IntParser { get; }

        /// <summary>
        /// The Long parser instance used to parse 'data-collection/retention-max-num', 'data-collection/retry-wait-max' and 'data-collection/sending-randomizer' values.
        /// </summary>
        protected virtual IParser<String, Int64?> LongParser { get; }

        /// <summary>
        /// The Bool parser instance used to parse 'data-collection/reporting-enabled' values.
        /// </summary>
        protected virtual IParser<String, Boolean?> BoolParser { get; }

        /// <summary>
        /// The Uri parser instance used to parse 'data-collection/uri' values.
        /// </summary>
        protected virtual IParser<String, Uri> UriParser { get; }

        /// <summary>
        /// ServicePathList parser instance used to parse 'data-collection/service-paths' values.
        /// </summary>
        protected virtual IParser<XElement, ServicePathList> ServicePathListParser { get; }
        #endregion

        #region Methods
        DataCollection IParser<XElement, DataCollection>.Parse(XElement input)
        {
            return this.Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; a DataCollection instance containing the data; otherwise null.</returns>
        protected virtual DataCollection Parse(XElement input)
        {
            DataCollection result = null;
            // These are shared scratch variables, reassigned in each case before they are read, so
            // a value from one element never reaches another.
            Int32? intValue = null;
            Int64? longValue = null;

            // The null-conditional check covers both a null input and a wrong root name, and
            // either case returns null.
            if (input?.Name == TAGNAME_DATACOLLECTIONSETTINGS)
            {
                result = new DataCollection();

                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case TAGNAME_URI:
                            result.BaseUri = this.UriParser.Parse(el.Value);
                            break;

                        case TAGNAME_TIMEOUT:
                            // Timeout is read in whole seconds, for example 30 gives 00:00:30. An
                            // unparsable value leaves the property untouched instead of clearing
                            // it.
                            intValue = this.IntParser.Parse(el.Value);
                            if (!intValue.HasValue) break;

                            result.Timeout = TimeSpan.FromSeconds(intValue.Value);
                            break;

                        case TAGNAME_REPORTINGENABLED:
                            result.IsReportingEnabled = this.BoolParser.Parse(el.Value);
                            break;

                        case TAGNAME_RETENTIONMAXAGE:
                            intValue = this.IntParser.Parse(el.Value);
                            if (!intValue.HasValue) break;

                            // The retention age is in seconds, so 86400 gives one day.
                            result.RetentionMaxAge = TimeSpan.FromSeconds(intValue.Value);
                            break;

                        case TAGNAME_RETENTIONMAXNUM:
                            // The retention count goes through the Int64 parser and is stored as
                            // nullable, so malformed text may set it to null.
                            result.RetentionMaxNum = this.LongParser.Parse(el.Value);
                            break;

                        case TAGNAME_STANDARDWAITTIME:
                            intValue = this.IntParser.Parse(el.Value);
                            if (!intValue.HasValue) break;

                            result.StandardWaitTime = TimeSpan.FromSeconds(intValue.Value);
                            break;

                        case TAGNAME_RETRYWAITTIME:
                            intValue = this.IntParser.Parse(el.Value);
                            if (!intValue.HasValue) break;

                            result.RetryWaitInitial = TimeSpan.FromSeconds(intValue.Value);
                            break;

                        case TAGNAME_RETRYWAITMAX:
                            // The maximum retry wait uses the Int64 parser but is still in
                            // seconds. TimeSpan.FromSeconds throws OverflowException for values
                            // beyond the TimeSpan range.
                            longValue = this.LongParser.Parse(el.Value);
                            if (!longValue.HasValue) break;

                            result.RetryWaitMax = TimeSpan.FromSeconds(longValue.Value);
                            break;

                        case TAGNAME_SENDINGRENDOMIZER:
                            longValue = this.LongParser.Parse(el.Value);
                            if (!longValue.HasValue) break;

                            // This one is in milliseconds, unlike the other durations, so 5000
                            // gives 5 seconds.
                            result.SendingRandomizer = TimeSpan.FromMilliseconds(longValue.Value);
                            break;

                        case TAGNAME_SERVICEPATHS:
                            // The service-paths element is handed on whole to its own parser.
                            result.ServicePaths = this.ServicePathListParser.Parse(el);
                            break;

                        case TAGNAME_METRICSGATHERINGINTERVAL:
                            // Stored as raw text, with no unit conversion.
                            result.MetricsGatheringInterval = el.Value;
                            break;

                        case TAGNAME_MAXMESSAGESPERREQUEST:
                            // A nullable assignment, so malformed text can overwrite an earlier
                            // value with null.
                            result.MaxMessagesPerRequest = this.IntParser.Parse(el.Value);
                            break;
                    }
                }

                // No attributes are recognised.
                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
