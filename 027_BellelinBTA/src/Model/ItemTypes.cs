using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Optional settings attached to a subscribed package. Every value member is nullable, so null
    /// means the field was not supplied, not zero or false.
    /// </summary>
    public class ItemSubtypes
    {

        //Properties
        /// <summary>
        /// The item subtype list
        /// </summary>
        public List<T_PackageItemSubtype> ItemSubtypeList { get; set; }

        /// <summary>
        /// Item element name for entries of ItemSubtypeList. That list itself carries no DataMember
        /// attribute, unlike the other members of this class.
        /// </summary>
        public const string PropertyItemSubtypeListItem = "ItemSubtype";
        /// <summary>
        /// The recordhours
        /// </summary>
        [DataMember(Name = PropertyRecordHours)]
        public System.Nullable<int> RecordHours { get; set; }


        /// <summary>
        /// Serialized name for RecordHours. Null means the field was absent.
        /// </summary>
        public const string PropertyRecordHours = "RecordHours";
        /// <summary>
        /// The displayallchannels
        /// </summary>
        [DataMember(Name = PropertyDisplayAllChannels)]
        public System.Nullable<bool> DisplayAllChannels { get; set; }

        /// <summary>
        /// Serialized name for DisplayAllChannels. Nullable bool, so there are three states: true,
        /// false or absent.
        /// </summary>
        public const string PropertyDisplayAllChannels = "DisplayAllChannels";
        /// <summary>
        /// The buffersizemin
        /// </summary>
        [DataMember(Name = PropertyBufferSizeMin)]
        public System.Nullable<int> BufferSizeMin { get; set; }

        /// <summary>
        /// Serialized name for BufferSizeMin. Null means no minimum was supplied.
        /// </summary>
        public const string PropertyBufferSizeMin = "BufferSizeMin";
        /// <summary>
        /// The callerIDhistorylimit
        /// </summary>
        [DataMember(Name = PropertyCallerIdHistoryLimit)]
        public System.Nullable<int> CallerIdHistoryLimit { get; set; }

        /// <summary>
        /// Serialized name for CallerIdHistoryLimit. The wire name uses lowercase "id"
        /// ("CalleridHistoryLimit") while the property uses "Id", so match the constant, not the
        /// property name.
        /// </summary>
        public const string PropertyCallerIdHistoryLimit = "CalleridHistoryLimit";
        /// <summary>
        /// The CID displayseconds
        /// </summary>
        [DataMember(Name = PropertyCidDisplaySeconds)]
        public System.Nullable<int> CidDisplaySeconds { get; set; }

        /// <summary>
        /// Serialized name for CidDisplaySeconds. The wire name is written "CIDDisplaySeconds", in
        /// upper case.
        /// </summary>
        public const string PropertyCidDisplaySeconds = "CIDDisplaySeconds";
        /// <summary>
        /// The overridehwversions
        /// </summary>
        [DataMember(Name = PropertyOverrideHWVersions)]
        public System.Nullable<bool> OverrideHWVersions { get; set; }

        /// <summary>
        /// Serialized name for OverrideHWVersions. Nullable bool, so absent is distinct from false.
        /// </summary>
        public const string PropertyOverrideHWVersions = "OverrideHWVersions";
        /// <summary>
        /// The extcuwindow
        /// </summary>
        [DataMember(Name = PropertyExtCuWindow)]
        public System.Nullable<int> ExtCuWindow { get; set; }

        /// <summary>
        /// Serialized name for ExtCuWindow. Null means no window was supplied.
        /// </summary>
        public const string PropertyExtCuWindow = "ExtCuWindow";

        /// <summary>
        /// The partner products
        /// </summary>
        [DataMember(Name = PropertyPartnerProducts)]
        public T_EPartnerProductList PartnerProducts { get; set; }

        /// <summary>
        /// Serialized name for the partner product list. That member is a reference type, so it is
        /// simply null when absent.
        /// </summary>
        public const string PropertyPartnerProducts = "PartnerProducts";
    }
    /// <summary>
    /// Represents the result of a parental control rating - type/code
    /// </summary>
    public class RatingsList : System.Collections.Generic.List<T_RatingInformation>, ISerializable<XElement>
    {
        /// <summary>
        /// list item property
        /// </summary>
        public const string PropertyListItem = "Rating";

        /// <summary>
        /// Type name
        /// </summary>
        public const string TypeName = "RatingsList";
        #region ISerializable<XElement> Members
        /// <summary>
        /// Serialize this instance.
        /// </summary>
        /// <returns>serialized object</returns>
        public XElement Serialize()
        {
            // An empty list produces no element at all instead of an empty RatingsList element.
            // Callers must expect null and skip adding it, since adding null to a parent XElement
            // adds nothing.
            if (this.Count == 0)
            {
                // Null result also means the RatingsList wrapper is omitted, so an empty list and
                // a missing list look the same in the output.
                return null;
            }

            // The root is named by TypeName ("RatingsList"), matching
            // T_AccountInfo.PropertyRatingsList. Keep the two in step.
            XElement rootElem = new XElement(TypeName);
            // Entries are written in list order. For example, three ratings produce one root
            // holding three child elements in the same order.
            foreach (T_RatingInformation elem in this)
            {
                // Each entry supplies its own element. Whatever it returns is added as is, and a
                // null return adds nothing.
                rootElem.Add(elem.Serialize());
            }
            // Returned without being attached to any parent, so the caller decides where it goes.
            return rootElem;

        }
        /// <summary>
        /// Deserialize the specified serialized.
        /// </summary>
        /// <param name = "serialized">Serialized data.</param>
        public void Deserialize(XElement serialized)
        {
            // Always throws, so this type can only be written out as XML and never read back from
            // it.
            throw new NotSupportedException();
        }
        #endregion
    }
    /// <summary>
    /// Resource
    /// </summary>
    public class Resource
    {
        /// <summary>
        /// The name property
        /// </summary>
        public const string PropertyName = "name";
        /// <summary>
        /// The amount property
        /// </summary>
        public const string PropertyAmount = "amount";
        /// <summary>
        /// The unit property
        /// </summary>
        public const string PropertyUnit = "unit";

        // Properties
        /// <summary>
        /// The name
        /// </summary>
        [DataMember(Name = PropertyName)]
        public T_ResourceName Name { get; set; }

        /// <summary>
        /// The amount
        /// </summary>
        [DataMember(Name = PropertyAmount)]
        public long Amount { get; set; }

        /// <summary>
        /// The unit name
        /// </summary>
        [DataMember(Name = PropertyUnit)]
        public T_UnitName UnitName { get; set; }

    }



    /// <summary>
    /// Subscriber account details received at login. The constants give the serialized field names,
    /// and the property names differ from them in several places, for example NrOfSTBs is mapped to
    /// "NumberOfSTBs".
    /// </summary>
    public class T_AccountInfo
    {
        /// <summary>
        /// Field names below are the wire names and are case-sensitive. Changing one breaks the
        /// mapping to incoming data even though the property still compiles.
        /// </summary>
        public const string PropertySubscriberId = "SubscriberID";
        /// <summary>
        /// Mapped to SubscriberIdHash, a string kept separately from the integer SubscriberId.
        /// </summary>
        public const string PropertySubscriberIdHash = "SubscriberIDHash";
        /// <summary>
        /// Mapped to Status, whose type is T_Status.
        /// </summary>
        public const string PropertyStatus = "Status";
        /// <summary>
        /// Mapped to ServiceStartDate. That property is a DateTime, not nullable, so an absent
        /// value is DateTime.MinValue, not null.
        /// </summary>
        public const string PropertyServiceStartDate = "ServiceStartDate";
        /// <summary>
        /// Mapped to ServiceEndDate. It is also a non-nullable DateTime, so absence reads as
        /// DateTime.MinValue.
        /// </summary>
        public const string PropertyServiceEndDate = "ServiceEndDate";
        /// <summary>
        /// Mapped to ForcePinChange. Being a plain bool, absence reads as false.
        /// </summary>
        public const string PropertyForcePinChange = "ForcePinChange";
        /// <summary>
        /// Mapped to LocationId. The wire name ends in "ID", in upper case.
        /// </summary>
        public const string PropertyLocationId = "LocationID";
        /// <summary>
        /// Mapped to LocationName.
        /// </summary>
        public const string PropertyLocationName = "LocationName";
        /// <summary>
        /// Mapped to UILanguageType, which is kept separately from the audio and catalog language
        /// types.
        /// </summary>
        public const string PropertyUILanguageType = "UILanguageType";
        /// <summary>
        /// Mapped to AudioLanguageType.
        /// </summary>
        public const string PropertyAudioLanguageType = "AudioLanguageType";
        /// <summary>
        /// Mapped to FreeRentals, an int where absence reads as 0.
        /// </summary>
        public const string PropertyFreeRentals = "FreeRentals";
        /// <summary>
        /// Mapped to SubscriberAccountNumber. It is a string, so leading characters are kept as
        /// sent.
        /// </summary>
        public const string PropertySubscriberAccountNumber = "SubscriberAccountNumber";
        /// <summary>
        /// Mapped to SubscriberSharedSecretCreationTime, a non-nullable DateTime.
        /// </summary>
        public const string PropertySubscriberSharedSecretCreationTime = "SubscriberSharedSecretCreationTime";

        /// <summary>
        /// indicates the FIPS property
        /// </summary>
        public const string PropertyFIPS = "FIPS";
        /// <summary>
        /// Indicates the subscriber type property
        /// </summary>
        public const string PropertySubscriberType = "SubscriberType";
        /// <summary>
        /// indicates the city property
        /// </summary>
        public const string PropertyCity = "City";
        /// <summary>
        /// Indicates the region property
        /// </summary>
        public const string PropertyRegion = "Region";
        /// <summary>
        /// Indicates the postalcode property
        /// </summary>
        public const string PropertyPostalCode = "PostalCode";
        /// <summary>
        /// Indicates the country property
        /// </summary>
        public const string PropertyCountry = "Country";
        /// <summary>
        /// Indicates the billing cycle property
        /// </summary>
        public const string PropertyBillingCycle = "BilingCycle";
        /// <summary>
        /// Indicates the Itempackagetypelist property
        /// </summary>
        public const string PropertyItemPackageTypeList = "ItemPackageTypeList";
        /// <summary>
        /// Indicates the user defined fields property
        /// </summary>
        public const string PropertyUserDefinedFields = "Userdefinedfields";
        /// <summary>
        /// Indicates the show all titles property
        /// </summary>
        public const string PropertyShowAllTitles = "ShowAllTitles";
        /// <summary>
        /// Indicates the show guide information property
        /// </summary>
        public const string PropertyShowGuideInformation = "ShowGuideInformation";
        /// <summary>
        /// Indicates the lock unrated shows property
        /// </summary>
        public const string PropertyLockUnratedShows = "LockUnratedShows";
        /// <summary>
        /// indicates the apply parental control property
        /// </summary>
        public const string PropertyApplyParentalControls = "ApplyParentalControls";
        /// <summary>
        /// indicates the accunt pin property
        /// </summary>
        public const string PropertyAccountPIN = "AccountPIN";
        /// <summary>
        /// indicates the purchase pin property
        /// </summary>
        public const string PropertyPurchasePIN = "PurchasePIN";
        /// <summary>
        /// indicates the enableaccountpin property
        /// </summary>
        public const string PropertyEnableAccountPIN = "EnableAccountPIN";
        /// <summary>
        /// indicates the enablepurchasepin property
        /// </summary>
        public const string PropertyEnablePurchasePIN = "EnablePurchasePIN";
        /// <summary>
        /// indicates the ratingslist property
        /// </summary>
        public const string PropertyRatingsList = "RatingsList";
        /// <summary>
        /// Incentive counters
        /// </summary>
        public const string PropertyIncentiveCounters = "IncentiveCounters";
        /// <summary>
        /// Indicates tjhe Bandwidth property
        /// </summary>
        public const string PropertyBandwidth = "Bandwidth";
        /// <summary>
        /// Indicates the number of stb's property
        /// </summary>
        public const string PropertyNumberOfSTBS = "NumberOfSTBs";
        /// <summary>
        /// Indicates the maximum number of HD setboxes are allowed
        /// </summary>
        public const string PropertyMaxHDSetTopBoxes = "MaxHDSetTopBoxes";
        /// <summary>
        /// Wire name for MaxNrOfUHDSTBs. Unlike the HD limit, that property is nullable, so a
        /// missing value stays null instead of becoming 0.
        /// </summary>
        public const string PropertyMaxUHDSetTopBoxes = "MaxUHDSetTopBoxes";
        /// <summary>
        /// The resourcelist
        /// </summary>
        public const string PropertyResourceList = "ResourceList";
        /// <summary>
        /// The resource listitem
        /// </summary>
        public const string PropertyResourceListItem = "Resource";
        /// <summary>
        /// The optin
        /// </summary>
        public const string PropertyOptIn = "OptIn";
        /// <summary>
        /// The maximum number of personal devices
        /// </summary>
        public const string PropertyMaxPersonalDevices = "MaxPersonalDevices";
        /// <summary>
        /// The household id
        /// </summary>
        public const string PropertyHouseholdID = "HouseholdID";
        /// <summary>
        /// The CSC client refresh interval in seconds
        /// </summary>
        /// <remarks>This way the CSC Client refresh interval can stay configurable in the BTA code, because it's retrieved at login</remarks>
        public const string PropertyCscClientRefreshInterval = "CSCClientRefreshInterval";
        /// <summary>
        /// The CSC client refresh randomization interval in seconds
        /// </summary>
        /// <remarks>This way the STBs can easily calculate a randomized time between which they can refresh so not all STBs send the refresh call at the same time.
        /// This should happen because otherwise we're going to cause an overload of login requests to WSSO, hence the supplied refresh interval will be randomized
        /// between a random interval of [<see cref="T_AccountInfo.PropertyCscClientRefreshInterval"/>, <see cref="T_AccountInfo.PropertyCscClientRefreshInterval"/> + <see cref="PropertyCscClientRefreshRandomizationInterval"/>]</remarks>
        public const string PropertyCscClientRefreshRandomizationInterval = "CSCClientRefreshRandomizationInterval";
        /// <summary>
        /// The catalog language type property
        /// </summary>
        public const string PropertyCatalogLanguageType = "CatalogLanguageType";
        /// <summary>
        /// The access bw profile property
        /// </summary>
        public const string PropertyAccessBWProfile = "AccessBWProfile";
        /// <summary>
        /// IsTargetAdvertisingEnabled property
        /// </summary>
        public const string PropertyIsTargetAdvertisingEnabled = "TargetAdvEnabled";
        /// <summary>
        /// Site property
        /// </summary>
        public const string PropertySite = "Site";

        //properties
        /// <summary>
        /// The subscriberid
        /// </summary>
        [DataMember(Name = PropertySubscriberId)]
        public int SubscriberId { get; set; }

        /// <summary>
        /// The subscriberidhash
        /// </summary>
        [DataMember(Name = PropertySubscriberIdHash)]
        public string SubscriberIdHash { get; set; }

        /// <summary>
        /// The status
        /// </summary>
        [DataMember(Name = PropertyStatus)]
        public T_Status Status { get; set; }

        /// <summary>
        /// The servicestartdate
        /// </summary>
        [DataMember(Name = PropertyServiceStartDate)]
        public DateTime ServiceStartDate { get; set; }

        /// <summary>
        /// The serviceenddate
        /// </summary>
        [DataMember(Name = PropertyServiceEndDate)]
        public DateTime ServiceEndDate { get; set; }

        /// <summary>
        /// The forcepinchange
        /// </summary>
        [DataMember(Name = PropertyForcePinChange)]
        public bool ForcePinChange { get; set; }

        /// <summary>
        /// The locationid
        /// </summary>
        [DataMember(Name = PropertyLocationId)]
        public int LocationId { get; set; }

        /// <summary>
        /// The locationname
        /// </summary>
        [DataMember(Name = PropertyLocationName)]
        public string LocationName { get; set; }

        /// <summary>
        /// The uilanguagetype
        /// </summary>
        [DataMember(Name = PropertyUILanguageType)]
        public string UILanguageType { get; set; }

        /// <summary>
        /// The audiolanguagetype
        /// </summary>
        [DataMember(Name = PropertyAudioLanguageType)]
        public string AudioLanguageType { get; set; }

        /// <summary>
        /// The freerentals
        /// </summary>
        [DataMember(Name = PropertyFreeRentals)]
        public int FreeRentals { get; set; }

        /// <summary>
        /// The subscriberaccountnumber
        /// </summary>
        [DataMember(Name = PropertySubscriberAccountNumber)]
        public string SubscriberAccountNumber { get; set; }

        /// <summary>
        /// The subscribersharedsecretcreationtime
        /// </summary>
        [DataMember(Name = PropertySubscriberSharedSecretCreationTime)]
        public DateTime SubscriberSharedSecretCreationTime { get; set; }

        /// <summary>
        /// The FIPS property
        /// </summary>
        [DataMember(Name = PropertyFIPS)]
        public string FIPS { get; set; }

        /// <summary>
        /// The subscriber type property
        /// </summary>
        [DataMember(Name = PropertySubscriberType)]
        public string SubscriberType { get; set; }

        /// <summary>
        /// The city property
        /// </summary>
        [DataMember(Name = PropertyCity)]
        public string City { get; set; }

        /// <summary>
        /// The region property
        /// </summary>
        [DataMember(Name = PropertyRegion)]
        public string Region { get; set; }

        /// <summary>
        /// the postal code property
        /// </summary>
        [DataMember(Name = PropertyPostalCode)]
        public string PostalCode { get; set; }

        /// <summary>
        /// The country property
        /// </summary>
        [DataMember(Name = PropertyCountry)]
        public string Country { get; set; }

        /// <summary>
        /// The billing cycle property
        /// </summary>
        [DataMember(Name = PropertyBillingCycle)]
        public int BillingCycle { get; set; }

        /// <summary>
        /// The item package type list property
        /// </summary>
        [DataMember(Name = PropertyItemPackageTypeList)]
        public List<T_ItemSubscribedPackageType> ItemPackageTypeList { get; set; }

        /// <summary>
        /// The userdefined fields property
        /// </summary>
        [DataMember(Name = PropertyUserDefinedFields)]
        public T_UserDefinedFields UserDefinedFields { get; set; }

        /// <summary>
        /// the Show all titles property
        /// </summary>
        [DataMember(Name = PropertyShowAllTitles)]
        public bool ShowAllTitles { get; set; }

        /// <summary>
        /// The show guide information property
        /// </summary>
        [DataMember(Name = PropertyShowGuideInformation)]
        public bool ShowGuideInformation { get; set; }

        /// <summary>
        /// The lock unrated schows property
        /// </summary>
        [DataMember(Name = PropertyLockUnratedShows)]
        public bool LockUnratedShows { get; set; }

        /// <summary>
        /// The apply parental control flag property
        /// </summary>
        [DataMember(Name = PropertyApplyParentalControls)]
        public bool ApplyParentalControls { get; set; }

        /// <summary>
        /// The accoutn pin property
        /// </summary>
        [DataMember(Name = PropertyAccountPIN)]
        public string AccountPIN { get; set; }

        /// <summary>
        /// The purchase pin property
        /// </summary>
        [DataMember(Name = PropertyPurchasePIN)]
        public string PurchasePIN { get; set; }

        /// <summary>
        /// The enable account pin property
        /// </summary>
        [DataMember(Name = PropertyEnableAccountPIN)]
        public bool EnableAccountPIN { get; set; }

        /// <summary>
        /// The enable purchase pin property.
        /// </summary>
        [DataMember(Name = PropertyEnablePurchasePIN)]
        public bool EnablePurchasePIN { get; set; }

        /// <summary>
        /// The ratings list property
        /// </summary>
        [DataMember(Name=PropertyRatingsList)]
        public RatingsList RatingList { get; set; }

        /// <summary>
        /// The incentive counters property
        /// </summary>
        [DataMember(Name = PropertyIncentiveCounters)]
        public T_IncentiveCounters IncentiveCounters { get; set; }

        /// <summary>
        /// The bandwidth
        /// </summary>
        [DataMember(Name = PropertyBandwidth)]
        public int Bandwidth { get; set; }

        /// <summary>
        /// The number of setboxes
        /// </summary>
        [DataMember(Name = PropertyNumberOfSTBS)]
        public int NrOfSTBs { get; set; }

       /// <summary>
       /// The maximum number of HD setbox units
       /// </summary>
        [DataMember(Name = PropertyMaxHDSetTopBoxes)]
        public int MaxNrOfHDSTBs { get; set; }

        /// <summary>
        /// int?, so null means no UHD limit was supplied, while 0 is an explicit limit of zero.
        /// MaxNrOfHDSTBs is a plain int and cannot make this distinction. For example, with 2 HD
        /// boxes allowed and this value null, only the HD limit is known.
        /// </summary>
        [DataMember(Name = PropertyMaxUHDSetTopBoxes)]
        public int? MaxNrOfUHDSTBs { get; set; }

        /// <summary>
        /// The resource list
        /// </summary>
        [DataMember(Name = PropertyResourceList)]
        public List<Resource> Resources { get; set; }

        /// <summary>
        /// The opting
        /// </summary>
        [DataMember(Name = PropertyOptIn)]
        public string OptIn { get; set; }

        /// <summary>
        /// The max number of personal devices
        /// </summary>
        [DataMember(Name = PropertyMaxPersonalDevices)]
        public int MaxPersonalDevices { get; set; }

        /// <summary>
        /// The household id
        /// </summary>
        [DataMember(Name = PropertyHouseholdID)]
        public int HouseHoldId { get; set; }

        /// <summary>
        /// The CSC client refresh interval
        /// </summary>
        [DataMember(Name = PropertyCscClientRefreshInterval)]
        public int CscClientRefreshInterval { get; set; }

        /// <summary>
        /// The CSC client refresh randomization interval
        /// </summary>
        [DataMember(Name = PropertyCscClientRefreshRandomizationInterval)]
        public int CscClientRefreshRandomizationInterval { get; set; }

        /// <summary>
        /// The catalog language type
        /// </summary>
        [DataMember(Name = PropertyCatalogLanguageType)]
        public string CatalogLanguageType { get; set; }

        /// <summary>
        /// The access bandwidth profile
        /// </summary>
        [DataMember(Name = PropertyAccessBWProfile)]
        public string AccessBWProfile { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is target advertising enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is target advertising enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Name=PropertyIsTargetAdvertisingEnabled )]
        public bool IsTargetAdvertisingEnabled { get; set; }

        /// <summary>
        /// The site
        /// </summary>
        [DataMember(Name=PropertySite)]
        public string Site { get; set; }
    }

    /// <summary>
    /// Represents an item subscribed package type
    /// </summary>
    public class T_ItemSubscribedPackageType
    {
        /// <summary>
        /// package id property
        /// </summary>
        public const string PropertyPackageId = "PackageID";
        /// <summary>
        /// external id property
        /// </summary>
        public const string PropertyExternalId = "ExternalID";
        /// <summary>
        /// package start date property
        /// </summary>
        public const string PropertyPackageStartDate = "PackageStartDate";
        /// <summary>
        /// package end date property
        /// </summary>
        public const string PropertyPackageEndDate = "PackageEndDate";
        /// <summary>
        /// is locked property
        /// </summary>
        public const string PropertyIsLocked = "isLocked";
        /// <summary>
        /// trc override property
        /// </summary>
        public const string PropertyIsTrcOverride = "TRC_Override";
        /// <summary>
        /// notupsellable property
        /// </summary>
        public const string PropertyIsNotUpsellable = "NotUpsellable";
        /// <summary>
        /// display external category id property
        /// </summary>
        public const string PropertyDisplayExternalCategoryId = "DisplayExternalCategoryID";
        /// <summary>
        /// item types property
        /// </summary>
        public const string PropertyItemTypes = "ItemTypes";
        /// <summary>
        /// item types list item property
        /// </summary>
        public const string PropertyItemTypesListItem = "ItemType";
        /// <summary>
        /// item subtypes property
        /// </summary>
        public const string PropertyItemSubtypes = "ItemSubtypes";

        // Properties
        /// <summary>
        /// The package id
        /// </summary>
        [DataMember(Name = PropertyPackageId)]
        public int PackageId { get; set; }

        /// <summary>
        /// The external id
        /// </summary>
        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }

        /// <summary>
        /// the package start date
        /// </summary>
        [DataMember(Name = PropertyPackageStartDate)]
        public DateTime PackageStartDate { get; set; }

        /// <summary>
        /// the package end date
        /// </summary>
        [DataMember(Name = PropertyPackageEndDate)]
        public DateTime PackageEndDate { get; set; }

        /// <summary>
        /// indicates if its locked
        /// </summary>
        [DataMember(Name = PropertyIsLocked)]
        public bool IsLocked { get; set; }

        /// <summary>
        /// indicates if its TRC override
        /// </summary>
        [DataMember(Name = PropertyIsTrcOverride)]
        public bool IsTrcOverride { get; set; }

        /// <summary>
        /// indicates if its not upsellable
        /// </summary>
        [DataMember(Name = PropertyIsNotUpsellable)]
        public bool IsNotUpsellable { get; set; }

        /// <summary>
        /// display external category id
        /// </summary>
        [DataMember(Name = PropertyDisplayExternalCategoryId)]
        public string DisplayExternalCategoryId { get; set; }

        /// <summary>
        /// item types
        /// </summary>
        [DataMember(Name = PropertyItemTypes)]
        public List<T_PackageItemType> ItemTypes { get; set; }

        /// <summary>
        /// The ITEM subtypes
        /// </summary>
        [DataMember(Name = PropertyItemSubtypes)]
        public ItemSubtypes ItemSubtypes { get; set; }
    }
}
