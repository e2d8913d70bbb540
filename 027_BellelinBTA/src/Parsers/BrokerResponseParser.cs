/*
 * Turns a broker response XML element into a BrokerResponse model. Nested sections are handed to
 * the eleven parsers injected through the constructor, and a few scalar children are read
 * directly. Every Series child is collected into a list first. One pass over all children then
 * routes each known element name to its parser or conversion. The injected parsers are reached
 * through protected virtual properties, so a subclass can swap any of them without changing the
 * constructor.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using Bellelin.BTA.Model;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Linq;

    public class BrokerResponseParser : BTAParserBase, IParser<XElement, BrokerResponse>
    {
        /// <summary>
        /// Each field holds one injected sub-parser. They are set once in the constructor and read
        /// only through the matching property below.
        /// </summary>
        private readonly IParser<XElement, T_OCI_AvailableUpdateVersions> _VersionsParser;
        private readonly IParser<XElement, T_OCI_ReminderList> _ReminderListParser;
        private readonly IParser<XElement, T_OCI_ContactManagementDoc> _ContactManagementDocParser;
        private readonly IParser<XElement, T_OCI_FavoriteList> _FavoriteListParser;
        private readonly IParser<XElement, T_OCI_RecordingHistory> _RecordingHistoryParser;
        private readonly IParser<XElement, T_OCI_SeriesMetadataAndEpisodes> _SeriesParser;
        private readonly IParser<XElement, OCIRentedItems> _RentedItemsParser;
        private readonly IParser<XElement, T_OCI_IncentiveCounters> _IncentiveCountersParser;
        private readonly IParser<XElement, T_OCI_Properties> _PropertiesParser;
        private readonly IParser<XElement, T_OCI_MessageType> _MessageParser;
        private readonly IParser<XElement, T_OCI_GeneralBrokerErrorResponse> _OCIBrokerErrorParser;
        /// <summary>
        /// Takes one parser per nested section of the response; none of them may be null.
        /// </summary>
        public BrokerResponseParser(IParser<XElement, T_OCI_AvailableUpdateVersions> versionsParser, IParser<XElement, T_OCI_ReminderList> reminderListParser, IParser<XElement, T_OCI_ContactManagementDoc> contactManagementDocParser, IParser<XElement, T_OCI_FavoriteList> favoriteListParser, IParser<XElement, T_OCI_RecordingHistory> recordingHistoryParser, IParser<XElement, T_OCI_SeriesMetadataAndEpisodes> seriesParser, IParser<XElement, OCIRentedItems> rentedItemsParser, IParser<XElement, T_OCI_IncentiveCounters> incentiveCountersParser, IParser<XElement, T_OCI_Properties> propertiesParser, IParser<XElement, T_OCI_MessageType> messageParser, IParser<XElement, T_OCI_GeneralBrokerErrorResponse> ociBrokerErrorParser)
        {
            // The ?? throw pattern rejects a null dependency at once, so Parse never meets a null
            // sub-parser. Checks run in parameter order, so the first null argument in that order
            // is the one reported.
            _VersionsParser = versionsParser ?? throw new ArgumentNullException("versionsParser");
            _ReminderListParser = reminderListParser ?? throw new ArgumentNullException("reminderListParser");
            _ContactManagementDocParser = contactManagementDocParser ?? throw new ArgumentNullException("contactManagementDocParser");
            _FavoriteListParser = favoriteListParser ?? throw new ArgumentNullException("favoriteListParser");
            _RecordingHistoryParser = recordingHistoryParser ?? throw new ArgumentNullException("recordingHistoryParser");
            _SeriesParser = seriesParser ?? throw new ArgumentNullException("seriesParser");
            _RentedItemsParser = rentedItemsParser ?? throw new ArgumentNullException("rentedItemsParser");
            _IncentiveCountersParser = incentiveCountersParser ?? throw new ArgumentNullException("incentiveCountersParser");
            _PropertiesParser = propertiesParser ?? throw new ArgumentNullException("propertiesParser");
            _MessageParser = messageParser ?? throw new ArgumentNullException("messageParser");
            _OCIBrokerErrorParser = ociBrokerErrorParser ?? throw new ArgumentNullException("ociBrokerErrorParser");
        }

        /// <summary>
        /// Parse reads sub-parsers through these virtual properties rather than the fields, so a
        /// subclass override takes effect without changing the stored dependencies.
        /// </summary>
        protected virtual IParser<XElement, T_OCI_AvailableUpdateVersions> VersionsParser
        {
            get
            {
                return _VersionsParser;
            }
        }

        protected virtual IParser<XElement, T_OCI_ReminderList> ReminderListParser
        {
            get
            {
                return _ReminderListParser;
            }
        }

        protected virtual IParser<XElement, T_OCI_ContactManagementDoc> ContactManagementDocParser
        {
            get
            {
                return _ContactManagementDocParser;
            }
        }

        protected virtual IParser<XElement, T_OCI_FavoriteList> FavoriteListParser
        {
            get
            {
                return _FavoriteListParser;
            }
        }

        protected virtual IParser<XElement, T_OCI_RecordingHistory> RecordingHistoryParser
        {
            get
            {
                return _RecordingHistoryParser;
            }
        }

        protected virtual IParser<XElement, T_OCI_SeriesMetadataAndEpisodes> SeriesParser
        {
            get
            {
                return _SeriesParser;
            }
        }

        protected virtual IParser<XElement, OCIRentedItems> RentedItemsParser
        {
            get
            {
                return _RentedItemsParser;
            }
        }

        protected virtual IParser<XElement, T_OCI_IncentiveCounters> IncentiveCountersParser
        {
            get
            {
                return _IncentiveCountersParser;
            }
        }

        protected virtual IParser<XElement, T_OCI_Properties> PropertiesParser
        {
            get
            {
                return _PropertiesParser;
            }
        }

        protected virtual IParser<XElement, T_OCI_MessageType> MessageParser
        {
            get
            {
                return _MessageParser;
            }
        }

        /// <summary>
        /// Returns the parser stored from the ociBrokerErrorParser argument. It is used for the
        /// ERROR child element.
        /// </summary>
        protected virtual IParser<XElement, T_OCI_GeneralBrokerErrorResponse> BrokerErrorParser
        {
            get
            {
                return _OCIBrokerErrorParser;
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IParser&lt;XElement, BrokerResponse&gt; reference. For a null parent it returns null.
        /// Otherwise it builds a new BrokerResponse that holds only the values found among the
        /// parent's direct children.
        /// </summary>
        BrokerResponse IParser<XElement, BrokerResponse>.Parse(XElement parent)
        {
            BrokerResponse instance = null;
            if (parent != null)
            {
                instance = new BrokerResponse();

                // collections
                if (parent.Elements("Series") != null)
                {
                    // Series is set to a new list on every non-null call. The list is empty when
                    // no Series children exist, so callers get an empty list rather than null.
                    instance.Series = new List<T_OCI_SeriesMetadataAndEpisodes>();
                    // Each Series child is parsed in document order. The loop below visits these
                    // same elements again, but no case matches Series, so they are not parsed
                    // twice.
                    instance.Series.AddRange(parent.Elements("Series").Select(e => SeriesParser.Parse(e)));
                }

                // element properties
                foreach (XElement element in parent.Elements())
                {
                    // XName.ToString includes the namespace in braces for namespaced elements, for
                    // example "{urn:x}Version". Such elements match none of these unqualified case
                    // labels and are skipped. Matching is case-sensitive, and unknown names fall
                    // through with no effect.
                    switch (element.Name.ToString())
                    {
                        case "Versions":
                            {
                                // If a section element repeats, each occurrence is parsed and the
                                // last one overwrites the earlier results.
                                instance.Versions = VersionsParser.Parse(element);
                                break;
                            }

                        case "ReminderList":
                            {
                                instance.ReminderList = ReminderListParser.Parse(element);
                                break;
                            }

                        case "ChannelRenumberedList":
                            {
                                // XElement.Value joins the text of all descendant nodes, so any
                                // nested markup is flattened into one string.
                                instance.ChannelRenumberedList = element.Value;
                                break;
                            }

                        case "Version":
                            {
                                // Int64.Parse throws on empty or non-numeric text, and the
                                // exception leaves this method. For example, an empty Version
                                // element means no BrokerResponse is returned at all.
                                instance.Version = Int64.Parse(element.Value);
                                break;
                            }

                        case "ContactManagementDoc":
                            {
                                instance.ContactManagementDoc = ContactManagementDocParser.Parse(element);
                                break;
                            }

                        case "FavoriteList":
                            {
                                instance.FavoriteList = FavoriteListParser.Parse(element);
                                break;
                            }

                        case "RecordingHistory":
                            {
                                instance.RecordingHistory = RecordingHistoryParser.Parse(element);
                                break;
                            }

                        case "RentedItems":
                            {
                                instance.RentedItems = RentedItemsParser.Parse(element);
                                break;
                            }

                        case "FreeRentals":
                            {
                                // Int32.Parse has the same failure behaviour as above, and it also
                                // throws for values beyond the Int32 range such as "3000000000".
                                instance.FreeRentals = Int32.Parse(element.Value);
                                break;
                            }

                        case "IncentiveCounters":
                            {
                                instance.IncentiveCounters = IncentiveCountersParser.Parse(element);
                                break;
                            }

                        case "Properties":
                            {
                                instance.Properties = PropertiesParser.Parse(element);
                                break;
                            }

                        case "Message":
                            {
                                instance.Message = MessageParser.Parse(element);
                                break;
                            }

                        // Only the exact upper-case name ERROR is recognised; a child named Error
                        // would be ignored.
                        case "ERROR":
                            {
                                instance.Error = BrokerErrorParser.Parse(element);
                                break;
                            }
                    }
                }

                // attribute properties
                foreach (XAttribute attr in parent.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }

            // The result is null only when parent was null. Otherwise it is a populated instance
            // whose unmatched properties keep their defaults, apart from Series, which is always a
            // list.
            return instance;
        }
    }
}
