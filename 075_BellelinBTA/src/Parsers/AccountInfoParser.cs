/*
 * Builds a T_AccountInfo from an account XML element by walking its direct children once and
 * copying each recognised child into the matching property. Plain text children are stored as
 * strings, while flags and counts go through bool.Parse and int.Parse. Dates go through the
 * injected date parser, and enumerated codes are looked up in each type's Values list. Nested
 * structures (incentive counters, package types, user defined fields, ratings and resources) are
 * handed to injected child parsers, so those parsers must be supplied before any parse.
 * AddLeadingPaddingToPIN left-pads PINs shorter than four characters with zeros.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class AccountInfoParser : ParserBase<XElement, T_AccountInfo>
    {
        /// <summary>
        /// PINs shorter than this are padded with '0' on the left; PINs of this length or longer
        /// are kept as they are.
        /// </summary>
        private const int _MinimumNumberOfPinCharacters = 4;

        /// <summary>
        /// Each injected parser handles one nested element type. The constructor rejects null for
        /// every one, so a missing dependency fails when this parser is built rather than halfway
        /// through a document.
        /// </summary>
        private readonly IParser<string, DateTime> _DateParser;
        private readonly IParser<XElement, T_IncentiveCounters> _IncentiveCountersParser;
        private readonly IParser<XElement, T_ItemSubscribedPackageType> _ItemSubscribedPackageTypeParser;
        private readonly IParser<XElement, T_UserDefinedFields> _UserDefinedFieldsParser;
        private readonly IParser<XElement, RatingsList> _RatingsListParser;
        private readonly IParser<XElement, Resource> _ResourceParser;

        public AccountInfoParser(IParser<string, DateTime> dateParser, IParser<XElement, T_IncentiveCounters> incentiveCountersParser, IParser<XElement, T_ItemSubscribedPackageType> itemSubscribedPackageTypeParser, IParser<XElement, T_UserDefinedFields> userDefinedFieldsParser, IParser<XElement, RatingsList> ratingsListParser, IParser<XElement, Resource> resourceParser)
        {
            _DateParser = dateParser ?? throw new ArgumentNullException(nameof(dateParser));
            _IncentiveCountersParser = incentiveCountersParser ?? throw new ArgumentNullException(nameof(incentiveCountersParser));
            _ItemSubscribedPackageTypeParser = itemSubscribedPackageTypeParser ?? throw new ArgumentNullException(nameof(itemSubscribedPackageTypeParser));
            _UserDefinedFieldsParser = userDefinedFieldsParser ?? throw new ArgumentNullException(nameof(userDefinedFieldsParser));
            _RatingsListParser = ratingsListParser ?? throw new ArgumentNullException(nameof(ratingsListParser));
            _ResourceParser = resourceParser ?? throw new ArgumentNullException(nameof(resourceParser));
        }

        /// <summary>
        /// Returns null for a null element; otherwise it always returns an object, with properties
        /// for absent children left at their defaults. Children are read in document order, so if a
        /// name repeats the last occurrence wins, and names not listed in the switch are ignored.
        /// </summary>
        protected override T_AccountInfo Parse(XElement element)
        {
            T_AccountInfo accountInfo = null;
            if (element != null)
            {
                accountInfo = new T_AccountInfo();
                foreach (var childElement in element.Elements())
                {
                    // XName.ToString() puts any namespace in braces before the local name, so
                    // these cases only match children without a namespace.
                    switch (childElement.Name.ToString())
                    {
                        case "SubscriberID":
                            accountInfo.SubscriberId = new T_ID(childElement.Value);
                            break;
                        case "SubscriberIDHash":
                            accountInfo.SubscriberIdHash = childElement.Value;
                            break;
                        case "Status":
                            // First throws InvalidOperationException when no entry in
                            // T_Status.Values has this text, so an unknown status code stops the
                            // whole parse.
                            accountInfo.Status = T_Status.Values.First(f => f.Value == childElement.Value);
                            break;
                        case "ServiceStartDate":
                            // The accepted text format is whatever the injected date parser
                            // handles; the same parser serves the start, end and shared secret
                            // creation times.
                            accountInfo.ServiceStartDate = _DateParser.Parse(childElement.Value);
                            break;
                        case "ServiceEndDate":
                            accountInfo.ServiceEndDate = _DateParser.Parse(childElement.Value);
                            break;
                        case "ForcePinChange":
                            // bool.Parse accepts 'true' or 'false' in any letter case, with
                            // surrounding white space allowed, and throws FormatException for
                            // anything else such as '1'.
                            accountInfo.ForcePinChange = bool.Parse(childElement.Value);
                            break;
                        case "LocationID":
                            accountInfo.LocationId = new T_ID(childElement.Value);
                            break;
                        case "LocationName":
                            accountInfo.LocationName = childElement.Value;
                            break;
                        case "UILanguageType":
                            accountInfo.UILanguageType = childElement.Value;
                            break;
                        case "AudioLanguageType":
                            accountInfo.AudioLanguageType = childElement.Value;
                            break;
                        case "FreeRentals":
                            // int.Parse throws FormatException on empty or non-numeric text and
                            // OverflowException for values outside the Int32 range; the same holds
                            // for every int property below.
                            accountInfo.FreeRentals = int.Parse(childElement.Value);
                            break;
                        case "SubscriberAccountNumber":
                            accountInfo.SubscriberAccountNumber = childElement.Value;
                            break;
                        case "SubscriberSharedSecretCreationTime":
                            accountInfo.SubscriberSharedSecretCreationTime = _DateParser.Parse(childElement.Value);
                            break;
                        case "FIPS":
                            accountInfo.FIPS = childElement.Value;
                            break;
                        case "SubscriberType":
                            // As with Status, an unmatched subscriber type code throws instead of
                            // leaving the property unset.
                            accountInfo.SubscriberType = T_SubscriberType.Values.First(t => t.Value == childElement.Value);
                            break;
                        case "City":
                            accountInfo.City = childElement.Value;
                            break;
                        case "Region":
                            accountInfo.Region = childElement.Value;
                            break;
                        case "PostalCode":
                            accountInfo.PostalCode = childElement.Value;
                            break;
                        case "Country":
                            accountInfo.Country = childElement.Value;
                            break;
                        case "BilingCycle":
                            accountInfo.BillingCycle = new T_ID(childElement.Value);
                            break;
                        case "ShowAllTitles":
                            accountInfo.ShowAllTitles = bool.Parse(childElement.Value);
                            break;
                        case "ShowGuideInformation":
                            accountInfo.ShowGuideInformation = bool.Parse(childElement.Value);
                            break;
                        case "LockUnratedShows":
                            accountInfo.LockUnratedShows = bool.Parse(childElement.Value);
                            break;
                        case "ApplyParentalControls":
                            accountInfo.ApplyParentalControls = bool.Parse(childElement.Value);
                            break;
                        case "AccountPIN":
                            // Both PINs go through the same padding, so '42' becomes '0042' while
                            // an empty element stays empty.
                            accountInfo.AccountPIN = AddLeadingPaddingToPIN(childElement.Value);
                            break;
                        case "PurchasePIN":
                            accountInfo.PurchasePIN = AddLeadingPaddingToPIN(childElement.Value);
                            break;
                        case "EnableAccountPIN":
                            accountInfo.EnableAccountPIN = bool.Parse(childElement.Value);
                            break;
                        case "EnablePurchasePIN":
                            accountInfo.EnablePurchasePIN = bool.Parse(childElement.Value);
                            break;
                        case "IncentiveCounters":
                            // Nested elements are passed whole, not as text, so the child parser
                            // sees their own children and attributes.
                            accountInfo.IncentiveCounters = _IncentiveCountersParser.Parse(childElement);
                            break;
                        case "Bandwidth":
                            accountInfo.Bandwidth = int.Parse(childElement.Value);
                            break;
                        case "NumberOfSTBs":
                            accountInfo.NrOfSTBs = int.Parse(childElement.Value);
                            break;
                        case "MaxHDSetTopBoxes":
                            accountInfo.MaxNrOfHDSTBs = int.Parse(childElement.Value);
                            break;
                        case "MaxUHDSetTopBoxes":
                            accountInfo.MaxNrOfUHDSTBs = int.Parse(childElement.Value);
                            break;
                        case "OptIn":
                            accountInfo.OptIn = T_Optin.Values.First(v => v.Value == childElement.Value);
                            break;
                        case "MaxPersonalDevices":
                            accountInfo.MaxPersonalDevices = int.Parse(childElement.Value);
                            break;
                        case "HouseholdID":
                            accountInfo.HouseHoldId = new T_ID(childElement.Value);
                            break;
                        case "CSCClientRefreshInterval":
                            accountInfo.CscClientRefreshInterval = int.Parse(childElement.Value);
                            break;
                        case "CSCClientRefreshRandomizationInterval":
                            accountInfo.CscClientRefreshRandomizationInterval = int.Parse(childElement.Value);
                            break;
                        case "CatalogLanguageType":
                            accountInfo.CatalogLanguageType = childElement.Value;
                            break;
                        case "ItemPackageTypeList":
                            // Only direct ItemPackageType children are taken, each parsed
                            // separately and kept in document order. An empty list element yields
                            // an empty list, not null.
                            accountInfo.ItemPackageTypeList = childElement.Elements("ItemPackageType").Select(e => _ItemSubscribedPackageTypeParser.Parse(e)).ToList();
                            break;
                        case "userdefinedfields":
                            // This case is all lower case and matching is exact, so an element
                            // spelled 'UserDefinedFields' would fall through to the default and be
                            // skipped.
                            accountInfo.UserDefinedFields = _UserDefinedFieldsParser.Parse(childElement);
                            break;
                        case "RatingsList":
                            accountInfo.RatingList = _RatingsListParser.Parse(childElement);
                            break;
                        case "ResourceList":
                            // Same pattern as the package list, applied to the direct Resource
                            // children.
                            accountInfo.Resources = childElement.Elements("Resource").Select(e => _ResourceParser.Parse(e)).ToList();
                            break;
                        case "AccessBWProfile":
                            accountInfo.AccessBWProfile = childElement.Value;
                            break;
                        case "TargetAdvEnabled":
                            accountInfo.IsTargetAdvertisingEnabled = bool.Parse(childElement.Value);
                            break;
                        case "Site":
                            accountInfo.Site = childElement.Value;
                            break;
                        // Unknown children are skipped silently, so extra elements in the input do
                        // not stop parsing.
                        default:
                            break;
                    }
                }
            }
            return accountInfo;
        }

        /// <summary>
        /// Adds leading zeros to the PIN if necessary.
        /// </summary>
        /// <param name="pin">The PIN. This can be null.</param>
        /// <returns>The PIN with leading zeros if necessary.</returns>
        internal static string AddLeadingPaddingToPIN(string pin)
        {
            // exit early if PIN is not provided
            if (string.IsNullOrEmpty(pin))
            {
                // Null and empty input come back unchanged, so a missing PIN stays null or empty
                // rather than becoming '0000'.
                return pin;
            }

            // exit early if the PIN contains enough characters
            if (pin.Length >= _MinimumNumberOfPinCharacters)
            {
                // Example: '12345' has five characters, meets the minimum of four and is returned
                // as is.
                return pin;
            }

            // in other cases, add leading zeros to complete the PIN
            return pin.PadLeft(_MinimumNumberOfPinCharacters, '0');
        }
    }
}
