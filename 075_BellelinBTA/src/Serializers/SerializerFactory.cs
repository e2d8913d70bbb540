/*
 * Acts as the public catalog of XML serializers, one per model type, each returned as an
 * ISerializer so callers work against the interface rather than the concrete classes, several of
 * which are internal. The serializers also pull their nested helpers from here, so this is where
 * the object graph is wired together. Entries declared with => read the target class's Instance on
 * every access, while the last six are static fields. Every entry hands back a shared singleton,
 * so callers get the same object each time.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    /// <summary>
    /// The class creates no serializers itself; it only forwards to each class's Instance.
    /// </summary>
    public static class SerializerFactory
    {
        /// <summary>
        /// This is the entry point for a whole account document. The AccountInfo singleton reaches
        /// the package, subtypes, user-defined-field, ratings, resource and counter serializers
        /// through its fields.
        /// </summary>
        public static ISerializer<T_AccountInfo, XElement> AccountInfoXmlSerializer => AccountInfoSerializer.Instance;
        public static ISerializer<T_UserAccountInfo, XElement> UserAccountInfoXmlSerializer => UserAccountInfoSerializer.Instance;
        /// <summary>
        /// These two entries are chained: the package serializer hands its ItemSubtypes part to the
        /// subtypes serializer on the next line.
        /// </summary>
        public static ISerializer<T_ItemSubscribedPackageType, XElement> ItemSubscribedPackageTypeXmlSerializer => ItemSubscribedPackageTypeSerializer.Instance;
        public static ISerializer<ItemSubtypes, XElement> ItemSubtypesXmlSerializer => ItemSubtypesSerializer.Instance;
        public static ISerializer<T_UserDefinedFields, XElement> UserDefinedFieldsXmlSerializer => UserDefinedFieldsSerializer.Instance;
        public static ISerializer<Usage, XElement> UsageXmlSerializer => UsageSerializer.Instance;
        public static ISerializer<UdfRule, XElement> UdfRuleXmlSerializer => UdfRuleSerializer.Instance;
        /// <summary>
        /// AccountInfoSerializer uses this entry for the account's ratings. That serializer in turn
        /// fetches RatingInformationXmlSerializer below for each entry.
        /// </summary>
        public static ISerializer<RatingsList, XElement> RatingsListXmlSerializer => RatingsListSerializer.Instance;
        /// <summary>
        /// AccountInfoSerializer reads this entry for each account resource, and its output uses
        /// attributes only.
        /// </summary>
        public static ISerializer<Resource, XElement> ResourceXmlSerializer => ResourceSerializer.Instance;
        public static ISerializer<T_MDP, XElement> MdpXmlSerializer => MdpSerializer.Instance;
        public static ISerializer<T_MDPs, XElement> MdpsXmlSerializer => MdpsSerializer.Instance;
        public static ISerializer<T_OCI_ProtectionSettingList, XElement> OciProtectionSettingListXmlSerializer => OciProtectionSettingListSerializer.Instance;
        public static ISerializer<T_ProtectionScheme, XElement> ProtectionSchemeXmlSerializer => ProtectionSchemeSerializer.Instance;
        /// <summary>
        /// RatingsListSerializer uses this entry once per rating.
        /// </summary>
        public static ISerializer<T_RatingInformation, XElement> RatingInformationXmlSerializer => RatingInformationSerializer.Instance;
        public static ISerializer<T_TRC, XElement> TrcXmlSerializer => TrcSerializer.Instance;
        public static ISerializer<T_Movie_ref, XElement> MovieRefXmlSerializer => MovieRefSerializer.Instance;
        public static ISerializer<T_App_ref, XElement> AppRefXmlSerializer => AppRefSerializer.Instance;
        /// <summary>
        /// This is the same object AccountInfoSerializer uses to write IncentiveCounters.
        /// </summary>
        public static ISerializer<T_Counter, XElement> CounterXmlSerializer => CounterSerializer.Instance;
        public static ISerializer<ExtendedRatingsList, XElement> ExtendedRatingsListXmlSerializer => ExtendedRatingsListSerializer.Instance;
        public static ISerializer<GroupCategories, XElement> GroupCategoriesXmlSerializer => GroupCategoriesSerializer.Instance;
        /// <summary>
        /// Each movie detail level has its own entry and serializer type, so adding a level needs
        /// its own line here.
        /// </summary>
        public static ISerializer<T_Movie, XElement> MovieXmlSerializer => MovieSerializer.Instance;
        public static ISerializer<G_Movie_DetailLevel0, XElement> MovieDetailLevel0XmlSerializer => MovieDetailLevel0Serializer.Instance;
        public static ISerializer<G_Movie_DetailLevel1, XElement> MovieDetailLevel1XmlSerializer => MovieDetailLevel1Serializer.Instance;
        public static ISerializer<G_Movie_DetailLevel2, XElement> MovieDetailLevel2XmlSerializer => MovieDetailLevel2Serializer.Instance;
        public static ISerializer<G_Movie_DetailLevel3, XElement> MovieDetailLevel3XmlSerializer => MovieDetailLevel3Serializer.Instance;
        public static ISerializer<G_Movie_DetailLevel4, XElement> MovieDetailLevel4XmlSerializer => MovieDetailLevel4Serializer.Instance;
        public static ISerializer<G_Movie_DetailLevel5, XElement> MovieDetailLevel5XmlSerializer => MovieDetailLevel5Serializer.Instance;
        public static ISerializer<G_Movie_DetailLevel100, XElement> MovieDetailLevel100XmlSerializer => MovieDetailLevel100Serializer.Instance;
        public static ISerializer<T_RentalItem, XElement> RentalItemXmlSerializer => RentalItemSerializer.Instance;
        public static ISerializer<RentalItems, XElement> RentalItemsXmlSerializer => RentalItemsSerializer.Instance;
        public static ISerializer<D2GOParameters, XElement> D2GOParametersXmlSerializer => D2GOParametersSerializer.Instance;
        public static ISerializer<InvoicePrice, XElement> InvoicePriceXmlSerializer => InvoicePriceSerializer.Instance;
        public static ISerializer<Price, XElement> PriceXmlSerializer => PriceSerializer.Instance;
        public static ISerializer<T_Pricing, XElement> PricingXmlSerializer => PricingSerializer.Instance;
        public static ISerializer<AllowedSize, XElement> AllowedSizeXmlSerializer => AllowedSizeSerializer.Instance;
        public static ISerializer<T_Upselling, XElement> UpsellingXmlSerializer => UpsellingSerializer.Instance;
        public static ISerializer<T_TOP_MediaAsset, XElement> TopMediaAssetXmlSerializer => TopMediaAssetSerializer.Instance;
        public static ISerializer<T_TOP_MediaAssetsList, XElement> TopMediaAssetsListXmlSerializer => TopMediaAssetsListSerializer.Instance;
        public static ISerializer<T_TOP_MediaDistributionProfile2, XElement> TopMediaDistributionProfile2XmlSerializer => TopMediaDistributionProfile2Serializer.Instance;
        public static ISerializer<T_TOP_MediaDistributionProfilesList2, XElement> TopMediaDistributionProfileList2XmlSerializer => TopMediaDistributionProfilesList2Serializer.Instance;
        public static ISerializer<T_TOP_MediaTypeProfile, XElement> TopMediaTypeProfileXmlSerializer => TopMediaTypeProfileSerializer.Instance;
        public static ISerializer<T_TOP_MediaTypeProfilesList, XElement> TopMediaTypeProfilesListXmlSerializer => TopMediaTypeProfilesListSerializer.Instance;
        /// <summary>
        /// From here down the entries are fields, not properties. Each holds the Instance read when
        /// the type initializer of SerializerFactory runs, in textual order, no later than the
        /// first access to one of these fields. They are public and writable, so an assignment
        /// elsewhere would change what every later reader of that field receives, while the
        /// properties above reread Instance each time.
        /// </summary>
        public static ISerializer<T_CategoryRef, XElement> CategoryRefXmlSerializer = CategoryRefSerializer.Instance;
        public static ISerializer<T_RegisteredDevice2, XElement> RegisteredDevice2XmlSerializer = RegisteredDevice2Serializer.Instance;
        public static ISerializer<T_XDeviceInfo, XElement> XDeviceInfoXmlSerializer = XDeviceInfoSerializer.Instance;
        public static ISerializer<G_XDeviceInfoSequence, XElement> XDeviceInfoSequenceXmlSerializer = XDeviceInfoSequenceSerializer.Instance;
        public static ISerializer<G_XWebBasedInfoSequence, XElement> XWebBasedInfoSequenceXmlSerializer = XWebBasedInfoSequenceSerializer.Instance;
        public static ISerializer<DeviceMetrics, XElement> DeviceMetricsXmlSerializer = DeviceMetricsSerializer.Instance;
    }
}
