/*
 * Builds a T_AccountInfo from an account XML element by walking its direct children once and
 * copying each recognised child into the matching property. Scalar values are converted inline
 * with int.Parse and bool.Parse. Dates go through the injected date parser. Nested blocks such as
 * incentive counters, package types, user-defined fields, ratings and resources are handed to
 * their own injected parsers. The parser references are set only in the constructor and Parse
 * keeps no other state, so one instance can parse many elements in turn.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class AccountInfoParser : BTAParserBase, IParser<XElement, T_AccountInfo>
	{
	    /// <summary>
	    /// Shared by the three date-valued children: ServiceStartDate, ServiceEndDate and
	    /// SubscriberSharedSecretCreationTime.
	    /// </summary>
	    private IParser<string, DateTime> _DateParser;
	    private IParser<XElement, T_IncentiveCounters> _IncentiveCountersParser;
	    private IStringFilteringParser<XElement, List<T_ItemSubscribedPackageType>> _ItemSubscribedPackageTypesParser;
	    private IParser<XElement, T_UserDefinedFields> _UserDefinedFieldsParser;
	    private IParser<XElement, RatingsList> _RatingsListParser;
		private IStringFilteringParser<XElement, List<Resource>> _ResourceListParser;

	    /// <summary>
	    /// Every dependency is required; passing null for any of the six throws
	    /// ArgumentNullException before the instance exists, so Parse never has to null-check its
	    /// parsers.
	    /// </summary>
	    public AccountInfoParser(
			IParser<string, DateTime> dateParser,
            IParser<XElement, T_IncentiveCounters> incentiveCountersParser,
            IStringFilteringParser<XElement, List<T_ItemSubscribedPackageType>> itemSubscribedPackageTypesParser,
            IParser<XElement, T_UserDefinedFields> userDefinedFieldsParser,
            IParser<XElement, RatingsList> ratingsListParser,
            IStringFilteringParser<XElement, List<Resource>> resourceListParser)
	    {
			_DateParser = dateParser ?? throw new ArgumentNullException(nameof(dateParser));
	        _IncentiveCountersParser = incentiveCountersParser ?? throw new ArgumentNullException(nameof(incentiveCountersParser));
	        _ItemSubscribedPackageTypesParser = itemSubscribedPackageTypesParser ?? throw new ArgumentNullException(nameof(itemSubscribedPackageTypesParser));
	        _UserDefinedFieldsParser = userDefinedFieldsParser ?? throw new ArgumentNullException(nameof(userDefinedFieldsParser));
	        _RatingsListParser = ratingsListParser ?? throw new ArgumentNullException(nameof(ratingsListParser));
	        _ResourceListParser = resourceListParser ?? throw new ArgumentNullException(nameof(resourceListParser));
	    }

		/// <summary>
		/// Returns null for a null element; otherwise returns a new T_AccountInfo even when no
		/// child is recognised, in which case every property keeps the default the model type gives
		/// it.
		/// </summary>
		public T_AccountInfo Parse(XElement element)
		{
			T_AccountInfo result = null;

			if (element != null)
			{
				result = new T_AccountInfo();

				// Only direct children are visited, in document order; if a name appears twice the
				// later value overwrites the earlier one.
				foreach (var child in element.Elements())
				{
					// Names are compared exactly and case-sensitively on the full XName text, so a
					// namespaced child (which renders as {ns}Name) or one with different casing
					// falls through and is ignored, as is any name without a case.
					switch (child.Name.ToString())
					{
					    case "SubscriberID":
					        // int.Parse throws FormatException on text such as an empty value or
					        // 12.5 and OverflowException above 2147483647; the exception escapes
					        // Parse and no partial result is returned.
					        result.SubscriberId = int.Parse(child.Value);
					        break;
					    case "SubscriberIDHash":
					        result.SubscriberIdHash = child.Value;
					        break;
					    case "Status":
					        // Looks the text up by Name among T_Status.Values; text that matches
					        // none sets Status to FirstOrDefault's default instead of throwing.
					        result.Status = T_Status.Values.FirstOrDefault(f => f.Name == child.Value);
					        break;
					    case "ServiceStartDate":
					        result.ServiceStartDate = _DateParser.Parse(child.Value);
					        break;
					    case "ServiceEndDate":
					        result.ServiceEndDate = _DateParser.Parse(child.Value);
					        break;
					    case "ForcePinChange":
					        // bool.Parse accepts True or False in any casing with surrounding
					        // whitespace; values such as 1 or yes throw FormatException.
					        result.ForcePinChange = bool.Parse(child.Value);
					        break;
					    case "LocationID":
					        result.LocationId = int.Parse(child.Value);
					        break;
					    case "LocationName":
					        result.LocationName = child.Value;
					        break;
					    case "UILanguageType":
					        result.UILanguageType = child.Value;
					        break;
					    case "AudioLanguageType":
					        result.AudioLanguageType = child.Value;
					        break;
					    case "FreeRentals":
					        result.FreeRentals = int.Parse(child.Value);
					        break;
					    case "SubscriberAccountNumber":
					        result.SubscriberAccountNumber = child.Value;
					        break;
					    case "SubscriberSharedSecretCreationTime":
					        result.SubscriberSharedSecretCreationTime = _DateParser.Parse(child.Value);
					        break;
					    case "FIPS":
					        result.FIPS = child.Value;
					        break;
					    case "SubscriberType":
					        result.SubscriberType = child.Value;
					        break;
					    case "Region":
					        result.Region = child.Value;
					        break;
					    case "Country":
					        result.Country = child.Value;
					        break;
					    // The element name matched here is BilingCycle exactly as written, and its
					    // value fills BillingCycle.
					    case "BilingCycle":
					        result.BillingCycle = int.Parse(child.Value);
					        break;
					    case "ShowAllTitles":
					        result.ShowAllTitles = bool.Parse(child.Value);
					        break;
					    case "ShowGuideInformation":
					        result.ShowGuideInformation = bool.Parse(child.Value);
					        break;
					    case "LockUnratedShows":
					        result.LockUnratedShows = bool.Parse(child.Value);
					        break;
					    case "ApplyParentalControls":
					        result.ApplyParentalControls = bool.Parse(child.Value);
					        break;
					    case "AccountPIN":
					        result.AccountPIN = child.Value;
					        break;
					    case "PurchasePIN":
					        result.PurchasePIN = child.Value;
					        break;
					    case "EnableAccountPIN":
					        result.EnableAccountPIN = bool.Parse(child.Value);
					        break;
					    case "EnablePurchasePIN":
					        result.EnablePurchasePIN = bool.Parse(child.Value);
					        break;
					    case "IncentiveCounters":
					        // The whole IncentiveCounters element, not its text, is passed on so
					        // the nested parser can read its Counter children.
					        result.IncentiveCounters = _IncentiveCountersParser.Parse(child);
					        break;
					    case "Bandwidth":
					        result.Bandwidth = int.Parse(child.Value);
					        break;
					    case "NumberOfSTBs":
					        result.NrOfSTBs = int.Parse(child.Value);
					        break;
                        case "MaxHDSetTopBoxes":
					        result.MaxNrOfHDSTBs = int.Parse(child.Value);
					        break;
                        case "MaxUHDSetTopBoxes":
					        result.MaxNrOfUHDSTBs = int.Parse(child.Value);
					        break;
                        case "OptIn":
					        result.OptIn = child.Value;
					        break;
					    case "MaxPersonalDevices":
					        result.MaxPersonalDevices = int.Parse(child.Value);
					        break;
					    case "HouseholdID":
					        result.HouseHoldId = int.Parse(child.Value);
					        break;
					    case "CSCClientRefreshInterval":
					        result.CscClientRefreshInterval = int.Parse(child.Value);
					        break;
					    case "CSCClientRefreshRandomizationInterval":
					        result.CscClientRefreshRandomizationInterval = int.Parse(child.Value);
					        break;
					    case "CatalogLanguageType":
					        result.CatalogLanguageType = child.Value;
					        break;
					    case "ItemPackageTypeList":
					        // The filtering parser gets the list element plus the child name
					        // ItemPackageType and returns one entry per such child, or an empty
					        // list when there are none.
					        result.ItemPackageTypeList = _ItemSubscribedPackageTypesParser.Parse(child, "ItemPackageType");
					        break;
					    // Matched in this exact lower-case spelling, so an element named
					    // UserDefinedFields would be skipped.
					    case "Userdefinedfields":
					        result.UserDefinedFields = _UserDefinedFieldsParser.Parse(child);
					        break;
					    case "RatingsList":
					        result.RatingList = _RatingsListParser.Parse(child);
					        break;
					    case "ResourceList":
							// Items are looked for among children named Resource inside the
							// ResourceList element.
							result.Resources = _ResourceListParser.Parse(child, "Resource");
					        break;
					    case "AccessBWProfile":
					        result.AccessBWProfile = child.Value;
					        break;
					    case "TargetAdvEnabled":
					        result.IsTargetAdvertisingEnabled = bool.Parse(child.Value);
					        break;
					    case "Site":
					        result.Site = child.Value;
					        break;
					}
				}
			}

			return result;
		}
	}
}
