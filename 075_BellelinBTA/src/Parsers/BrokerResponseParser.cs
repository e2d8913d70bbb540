/*
 * Turns a broker response element into a BrokerResponse, filling a property for each known child
 * element that is present. Eleven injected parsers handle the structured children, and a few
 * children are read as plain text or numbers. Series children are gathered into a list before the
 * main loop runs. The constructor requires every parser, so Parse never has to check any of them
 * for null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class BrokerResponseParser : ParserBase<XElement, BrokerResponse>
    {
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
        /// Every dependency is checked up front. Miswired construction therefore fails here with
        /// the parameter's name instead of later inside Parse.
        /// </summary>
        public BrokerResponseParser(
            IParser<XElement, T_OCI_AvailableUpdateVersions> versionsParser,
            IParser<XElement, T_OCI_ReminderList> reminderListParser,
            IParser<XElement, T_OCI_ContactManagementDoc> contactManagementDocParser,
            IParser<XElement, T_OCI_FavoriteList> favoriteListParser,
            IParser<XElement, T_OCI_RecordingHistory> recordingHistoryParser,
            IParser<XElement, T_OCI_SeriesMetadataAndEpisodes> seriesParser,
            IParser<XElement, OCIRentedItems> rentedItemsParser,
            IParser<XElement, T_OCI_IncentiveCounters> incentiveCountersParser,
            IParser<XElement, T_OCI_Properties> propertiesParser,
            IParser<XElement, T_OCI_MessageType> messageParser,
            IParser<XElement, T_OCI_GeneralBrokerErrorResponse> ociBrokerErrorParser)
        {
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

        protected override BrokerResponse Parse(XElement parent)
        {
            BrokerResponse value = null;

            if (parent != null)
            {
                value = new BrokerResponse();

                // Series is given a list whenever the parent exists, so it is empty rather than
                // null when no Series child is present. Series children are parsed in document
                // order.
                if (parent.Elements("Series") != null)
                {
                    value.Series = new List<T_OCI_SeriesMetadataAndEpisodes>();
                    value.Series.AddRange(parent.Elements("Series").Select(e => _SeriesParser.Parse(e)));
                }

                // Children are matched through Name.ToString, so a namespaced name such as
                // {ns}Versions matches no case. A repeated child overwrites the earlier value.
                // Series children fall to the default branch here because they were collected
                // above.
                foreach (XElement element in parent.Elements())
                {
                    string elementName = element.Name.ToString();

                    switch (elementName)
                    {
                        case "Versions":
                            value.Versions = _VersionsParser.Parse(element);
                            break;

                        case "ReminderList":
                            value.ReminderList = _ReminderListParser.Parse(element);
                            break;

                        case "ChannelRenumberedList":
                            // ChannelRenumberedList is kept as raw text. XElement.Value joins the
                            // text of all descendants, so any nested markup is flattened into one
                            // string.
                            value.ChannelRenumberedList = element.Value;
                            break;

                        case "Version":
                            // long.Parse admits versions beyond int range; for example, 3000000000
                            // parses here but would overflow int.Parse. Non-numeric or empty text
                            // throws FormatException.
                            value.Version = long.Parse(element.Value);
                            break;

                        case "ContactManagementDoc":
                            value.ContactManagementDoc = _ContactManagementDocParser.Parse(element);
                            break;

                        case "FavoriteList":
                            value.FavoriteList = _FavoriteListParser.Parse(element);
                            break;

                        case "RecordingHistory":
                            value.RecordingHistory = _RecordingHistoryParser.Parse(element);
                            break;

                        case "RentedItems":
                            value.RentedItems = _RentedItemsParser.Parse(element);
                            break;

                        case "FreeRentals":
                            // An empty FreeRentals element throws FormatException instead of
                            // counting as zero. An absent one leaves the property as constructed.
                            value.FreeRentals = int.Parse(element.Value);
                            break;

                        case "IncentiveCounters":
                            value.IncentiveCounters = _IncentiveCountersParser.Parse(element);
                            break;

                        case "Properties":
                            value.Properties = _PropertiesParser.Parse(element);
                            break;

                        case "Message":
                            value.Message = _MessageParser.Parse(element);
                            break;

                        // Only the uppercase name ERROR matches, so Error is skipped. The error is
                        // stored next to any other parsed parts rather than replacing them.
                        case "ERROR":
                            value.Error = _OCIBrokerErrorParser.Parse(element);
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in parent.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    // There is no attribute case, so every attribute of the response is ignored.
                    switch (attributeName)
                    {
                        default:
                            break;
                    }
                }
            }

            return value;
        }
    }
}
