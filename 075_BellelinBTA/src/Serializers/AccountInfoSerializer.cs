/*
 * Converts a T_AccountInfo into a T_AccountInfo XML element and sends the reverse direction to a
 * parser from ParserFactory. Serialize writes one flat element for each scalar property. It hands
 * the nested parts (subscribed packages, user-defined fields, ratings, counters and resources) to
 * other singleton serializers held in fields. Those helpers are captured once, when the single
 * Instance is constructed, so every call reuses the same objects. Child elements appear in the
 * order of the content array, so reordering the array reorders the output XML.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class AccountInfoSerializer : BaseSerializer<T_AccountInfo, XElement>
    {
        /// <summary>
        /// This is the only instance, because the private constructor blocks other code from making
        /// more. Its field initializers run once, here.
        /// </summary>
        public static readonly ISerializer<T_AccountInfo, XElement> Instance = new AccountInfoSerializer();

        private readonly IParser<XElement, T_AccountInfo> _AccountInfoParser = ParserFactory.AccountInfoParser;
        /// <summary>
        /// This is taken straight from CounterSerializer.Instance rather than through
        /// SerializerFactory, but both resolve to the same object.
        /// </summary>
        private readonly ISerializer<T_Counter, XElement> _CounterSerializer = CounterSerializer.Instance;
        private readonly ISerializer<T_ItemSubscribedPackageType, XElement> _ItemSubscribedPackageTypeSerializer = SerializerFactory.ItemSubscribedPackageTypeXmlSerializer;
        private readonly ISerializer<T_UserDefinedFields, XElement> _UserDefinedFieldsSerializer = SerializerFactory.UserDefinedFieldsXmlSerializer;
        private readonly ISerializer<RatingsList, XElement> _RatingsListSerializer = SerializerFactory.RatingsListXmlSerializer;
        private readonly ISerializer<Resource, XElement> _ResourceSerializer = SerializerFactory.ResourceXmlSerializer;

        private AccountInfoSerializer()
        {
        }

        /// <summary>
        /// Parsing goes unchanged to the parser from ParserFactory, so renaming an element in
        /// Serialize does not change what that parser looks for.
        /// </summary>
        protected override T_AccountInfo Deserialize(XElement serialized)
        {
            return _AccountInfoParser.Parse(serialized);
        }

        protected override XElement Serialize(T_AccountInfo instance)
        {
            // A null account gives null, not an empty element.
            if (instance == null)
                return null;

            // LINQ to XML drops null entries in content, so each "== null ? null" or HasValue test
            // leaves that element out entirely. An unguarded null value still produces an empty
            // element such as <LocationName />. Booleans are written through XmlConvert, so
            // ForcePinChange true becomes "true". ItemPackageTypeList, IncentiveCounters and
            // Resources must be non-null, because Enumerable.Select throws ArgumentNullException
            // on a null source. An empty list gives an empty wrapper such as <ResourceList />.
            // Package and resource elements are renamed through UpdateName, while the ratings
            // element keeps the name its own serializer gives it.
            return new XElement("T_AccountInfo", new object[]
            {
                new XElement("SubscriberID", instance.SubscriberId.Value),
                new XElement("SubscriberIDHash", instance.SubscriberIdHash),
                new XElement("Status", instance.Status.Value),
                new XElement("ServiceStartDate", instance.ServiceStartDate.TotalMillisecondsSince1970Jan1st()),
                new XElement("ServiceEndDate", instance.ServiceEndDate.TotalMillisecondsSince1970Jan1st()),
                new XElement("ForcePinChange", instance.ForcePinChange),
                new XElement("LocationID", instance.LocationId.Value),
                new XElement("LocationName", instance.LocationName),
                new XElement("UILanguageType", instance.UILanguageType),
                new XElement("AudioLanguageType", instance.AudioLanguageType),
                new XElement("FreeRentals", instance.FreeRentals),
                new XElement("SubscriberAccountNumber", instance.SubscriberAccountNumber),
                new XElement("SubscriberSharedSecretCreationTime", instance.SubscriberSharedSecretCreationTime.TotalMillisecondsSince1970Jan1st()),
                instance.FIPS == null ? null : new XElement("FIPS", instance.FIPS),
                new XElement("SubscriberType", instance.SubscriberType.Value),
                instance.City == null ? null : new XElement("City", instance.City),
                new XElement("Region", instance.Region),
                instance.PostalCode == null ? null : new XElement("PostalCode", instance.PostalCode),
                new XElement("Country", instance.Country),
                new XElement("BilingCycle", instance.BillingCycle.Value),
                new XElement("ItemPackageTypeList", instance.ItemPackageTypeList.Select(p => _ItemSubscribedPackageTypeSerializer.Serialize(p).UpdateName("ItemPackageType")).ToList()),
                instance.UserDefinedFields == null ? null : _UserDefinedFieldsSerializer.Serialize(instance.UserDefinedFields).UpdateName("userdefinedfields"),
                new XElement("ShowAllTitles", instance.ShowAllTitles),
                new XElement("ShowGuideInformation", instance.ShowGuideInformation),
                new XElement("LockUnratedShows", instance.LockUnratedShows),
                new XElement("ApplyParentalControls", instance.ApplyParentalControls),
                new XElement("AccountPIN", instance.AccountPIN),
                new XElement("PurchasePIN", instance.PurchasePIN),
                new XElement("EnableAccountPIN", instance.EnableAccountPIN),
                new XElement("EnablePurchasePIN", instance.EnablePurchasePIN),
                _RatingsListSerializer.Serialize(instance.RatingList),
                new XElement("IncentiveCounters", instance.IncentiveCounters.Select(c => _CounterSerializer.Serialize(c)).ToList()),
                new XElement("Bandwidth", instance.Bandwidth),
                new XElement("NumberOfSTBs", instance.NrOfSTBs),
                new XElement("MaxHDSetTopBoxes", instance.MaxNrOfHDSTBs),
                !instance.MaxNrOfUHDSTBs.HasValue ? null : new XElement("MaxUHDSetTopBoxes", instance.MaxNrOfUHDSTBs),
                new XElement("ResourceList", instance.Resources.Select(r => _ResourceSerializer.Serialize(r).UpdateName("Resource")).ToList()),
                new XElement("OptIn", instance.OptIn.Value),
                new XElement("MaxPersonalDevices", instance.MaxPersonalDevices),
                new XElement("HouseholdID", instance.HouseHoldId.Value),
                new XElement("CSCClientRefreshInterval", instance.CscClientRefreshInterval),
                new XElement("CSCClientRefreshRandomizationInterval", instance.CscClientRefreshRandomizationInterval),
                new XElement("CatalogLanguageType", instance.CatalogLanguageType),
                instance.AccessBWProfile == null ? null : new XElement("AccessBWProfile", instance.AccessBWProfile),
                new XElement("TargetAdvEnabled", instance.IsTargetAdvertisingEnabled),
                new XElement("Site", instance.Site)
            });
        }
    }
}
