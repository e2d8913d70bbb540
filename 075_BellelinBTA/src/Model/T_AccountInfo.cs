namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using Bellelin.Core;
  using Bellelin.Core.Validation;

  /// <summary>
  /// The type T_AccountInfo translates to the AccountInfo type in the WSDL.
  /// </summary>
  public class T_AccountInfo
  {
    /// <summary>
    /// The propert name of the subscriber id.
    /// </summary>
    internal const string PropertySubscriberId = "SubscriberID";

    /// <summary>
    /// The propert name of the subscriber id hash.
    /// </summary>
    internal const string PropertySubscriberIdHash = "SubscriberIDHash";

    /// <summary>
    /// The propert name of the status.
    /// </summary>
    internal const string PropertyStatus = "Status";

    /// <summary>
    /// The property name of the service start date.
    /// </summary>
    internal const string PropertyServiceStartDate = "ServiceStartDate";

    /// <summary>
    /// The property name of the service end date.
    /// </summary>
    internal const string PropertyServiceEndDate = "ServiceEndDate";

    /// <summary>
    /// The propert name of the force pin change.
    /// </summary>
    internal const string PropertyForcePinChange = "ForcePinChange";

    /// <summary>
    /// The propert name of the location id.
    /// </summary>
    internal const string PropertyLocationId = "LocationID";

    /// <summary>
    /// The propert name of the location name.
    /// </summary>
    internal const string PropertyLocationName = "LocationName";

    /// <summary>
    /// The propert name of the UI language type.
    /// </summary>
    internal const string PropertyUILanguageType = "UILanguageType";

    /// <summary>
    /// The propert name of the audio language type.
    /// </summary>
    internal const string PropertyAudioLanguageType = "AudioLanguageType";

    /// <summary>
    /// The propert name of the free rentals.
    /// </summary>
    internal const string PropertyFreeRentals = "FreeRentals";

    /// <summary>
    /// The propert name of the subscriber account number.
    /// </summary>
    internal const string PropertySubscriberAccountNumber = "SubscriberAccountNumber";

    /// <summary>
    /// The propert name of the subscriber shared secret creation time.
    /// </summary>
    internal const string PropertySubscriberSharedSecretCreationTime = "SubscriberSharedSecretCreationTime";

    /// <summary>
    /// The propert name of the FIPS.
    /// </summary>
    internal const string PropertyFIPS = "FIPS";

    /// <summary>
    /// The propert name of the subscriber type.
    /// </summary>
    internal const string PropertySubscriberType = "SubscriberType";

    /// <summary>
    /// The propert name of the city.
    /// </summary>
    internal const string PropertyCity = "City";

    /// <summary>
    /// The propert name of the region.
    /// </summary>
    internal const string PropertyRegion = "Region";

    /// <summary>
    /// The propert name of the postal code.
    /// </summary>
    internal const string PropertyPostalCode = "PostalCode";

    /// <summary>
    /// The propert name of the country.
    /// </summary>
    internal const string PropertyCountry = "Country";

    /// <summary>
    /// The property name of the billing cycle.
    /// </summary>
    internal const string PropertyBillingCycle = "BilingCycle";

    /// <summary>
    /// The property name of the item package type list.
    /// </summary>
    internal const string PropertyItemPackageTypeList = "ItemPackageTypeList";

    /// <summary>
    /// The property name of a single subscriber package type.
    /// </summary>
    internal const string PropertyItemPackageTypeListItem = "ItemPackageType";

    /// <summary>
    /// The property name of user defined fields.
    /// </summary>
    internal const string PropertyUserDefinedFields = "userdefinedfields";

    /// <summary>
    /// The property name of show all titles.
    /// </summary>
    internal const string PropertyShowAllTitles = "ShowAllTitles";

    /// <summary>
    /// The property name of show guide information.
    /// </summary>
    internal const string PropertyShowGuideInformation = "ShowGuideInformation";

    /// <summary>
    /// The property name of lock unrated shows.
    /// </summary>
    internal const string PropertyLockUnratedShows = "LockUnratedShows";

    /// <summary>
    /// The property name of apply parental controls.
    /// </summary>
    internal const string PropertyApplyParentalControls = "ApplyParentalControls";
    
    /// <summary>
    /// The property for the account pin.
    /// </summary>
    internal const string PropertyAccountPIN = "AccountPIN";

    /// <summary>
    /// The property for the purchase pin.
    /// </summary>
    internal const string PropertyPurchasePIN = "PurchasePIN";

    /// <summary>
    /// The property name for enable account pin.
    /// </summary>
    internal const string PropertyEnableAccountPIN = "EnableAccountPIN";

    /// <summary>
    /// The property name for enable purchase pin.
    /// </summary>
    internal const string PropertyEnablePurchasePIN = "EnablePurchasePIN";

    /// <summary>
    /// The property name for ratings list.
    /// </summary>
    internal const string PropertyRatingsList = "RatingsList";

    /// <summary>
    /// The property name for incentives counts.
    /// </summary>
    internal const string PropertyIncentiveCounters = "IncentiveCounters";

    /// <summary>
    /// Bandwidth
    /// </summary>
    internal const string PropertyBandwidth = "Bandwidth";

    /// <summary>
    /// Number of stbs.
    /// </summary>
    internal const string PropertyNumberOfSTBS = "NumberOfSTBs";

    /// <summary>
    /// the max number of hd set top boxes (optional)
    /// </summary>
    internal const string PropertyMaxHDSetTopBoxes = "MaxHDSetTopBoxes";

    /// <summary>
    /// the max number of UHD set top boxes (optional)
    /// </summary>
    internal const string PropertyMaxUHDSetTopBoxes = "MaxUHDSetTopBoxes";

    /// <summary>
    /// resource list
    /// </summary>
    internal const string PropertyResourceList = "ResourceList";

    /// <summary>
    /// resource list item
    /// </summary>
    internal const string PropertyResourceListItem = "Resource";

    /// <summary>
    /// OptIn
    /// </summary>
    internal const string PropertyOptIn = "OptIn";

    /// <summary>
    /// MaxPersonalDevices
    /// </summary>
    internal const string PropertyMaxPersonalDevices = "MaxPersonalDevices";

    /// <summary>
    /// HouseholdID
    /// </summary>
    internal const string PropertyHouseholdID = "HouseholdID";

    /// <summary>
    /// CSCClientRefreshInterval in seconds.
    /// </summary>
    internal const string PropertyCscClientRefreshInterval = "CSCClientRefreshInterval";

    /// <summary>
    /// CSCClientRefreshRandomizationInterval in seconds.
    /// </summary>
    internal const string PropertyCscClientRefreshRandomizationInterval = "CSCClientRefreshRandomizationInterval";

    /// <summary>
    /// Language in which the BTA will return list of VoD categories and details.
    /// </summary>
    internal const string PropertyCatalogLanguageType = "CatalogLanguageType";

    /// <summary>
    /// Access bandwidth profile name.
    /// </summary>
    internal const string PropertyAccessBWProfile = "AccessBWProfile";

    /// <summary>
    /// Defines if the advertising profile of the subscriber can be used to target tailored ads.
    /// </summary>
    internal const string PropertyIsTargetAdvertisingEnabled = "TargetAdvEnabled";

    /// <summary>
    /// The site itemtype.
    /// </summary>
    internal const string PropertySite = "Site";

    /// <summary>
    /// Gets or sets the subscriber id.
    /// </summary>
    /// <value>The subscriber id.</value>
    public T_ID SubscriberId { get; set; }

    /// <summary>
    /// Gets or sets the subscriber id hash.
    /// </summary>
    /// <value>The subscriber id hash.</value>
    public string SubscriberIdHash { get; set; }

    /// <summary>
    /// Gets or sets the status.
    /// </summary>
    /// <value>The status.</value>
    public T_Status Status { get; set; }

    /// <summary>
    /// Gets or sets the start date of the service.
    /// </summary>
    /// <value>The service start date.</value>
    public DateTime ServiceStartDate { get; set; }

    /// <summary>
    /// Gets or sets the end date of the service.
    /// </summary>
    /// <value>The service end date.</value>
    public DateTime ServiceEndDate { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [force pin change].
    /// </summary>
    /// <value><c>true</c> if [force pin change]; otherwise, <c>false</c>.</value>
    public bool ForcePinChange { get; set; }

    /// <summary>
    /// Gets or sets the location id.
    /// </summary>
    /// <value>The location id.</value>
    public T_ID LocationId { get; set; }

    /// <summary>
    /// Gets or sets the name of the location.
    /// </summary>
    /// <value>The name of the location.</value>
    public string LocationName { get; set; }

    /// <summary>
    /// Gets or sets the UI language type.
    /// </summary>
    /// <value>The UI language type.</value>
    public string UILanguageType { get; set; }

    /// <summary>
    /// Gets or sets the type of the audio language.
    /// </summary>
    /// <value>The type of the audio language.</value>
    public string AudioLanguageType { get; set; }

    /// <summary>
    /// Gets or sets the free rentals.
    /// </summary>
    /// <value>The free rentals.</value>
    public int FreeRentals { get; set; }

    /// <summary>
    /// Gets or sets the subscriber account number.
    /// </summary>
    /// <value>The subscriber account number.</value>
    public string SubscriberAccountNumber { get; set; }

    /// <summary>
    /// Gets or sets the subscriber shared secret creation time.
    /// </summary>
    /// <value>The subscriber shared secret creation time.</value>
    public DateTime SubscriberSharedSecretCreationTime { get; set; }

    /// <summary>
    /// Gets or sets the FIPS.
    /// </summary>
    /// <value>The FIPS.</value>
    public string FIPS { get; set; }

    /// <summary>
    /// Gets or sets the type of the subscriber.
    /// </summary>
    /// <value>The type of the subscriber.</value>
    public T_SubscriberType SubscriberType { get; set; }

    /// <summary>
    /// Gets or sets the city.
    /// </summary>
    /// <value>The city.</value>
    public string City { get; set; }

    /// <summary>
    /// Gets or sets the region.
    /// </summary>
    /// <value>The region.</value>
    public string Region { get; set; }

    /// <summary>
    /// Gets or sets the postal code.
    /// </summary>
    /// <value>The postal code.</value>
    public string PostalCode { get; set; }

    /// <summary>
    /// Gets or sets the country.
    /// </summary>
    /// <value>The country.</value>
    public string Country { get; set; }

    /// <summary>
    /// Gets or sets the billing cycle.
    /// </summary>
    /// <value>The billing cycle.</value>
    public T_ID BillingCycle { get; set; }

    /// <summary>
    /// Gets or sets the item package type list.
    /// </summary>
    /// <value>The item package type list.</value>
    public List<T_ItemSubscribedPackageType> ItemPackageTypeList { get; set; }

    /// <summary>
    /// Gets or sets the user defined fields.
    /// </summary>
    /// <value>The user defined fields.</value>
    public T_UserDefinedFields UserDefinedFields { get; set; }

    /// <summary>
    /// Gets or sets the show all titles.
    /// </summary>
    /// <value>The show all titles.</value>
    public bool ShowAllTitles { get; set; }

    /// <summary>
    /// Gets or sets the show guide info flag.
    /// </summary>
    /// <value>The show guide info flag.</value>
    public bool ShowGuideInformation { get; set; }

    /// <summary>
    /// Gets or sets the lock unrated shows.
    /// </summary>
    /// <value>The lock unrated shows.</value>
    public bool LockUnratedShows { get; set; }

    /// <summary>
    /// Gets or sets the apply parental controls.
    /// </summary>
    /// <value>The apply parental controls.</value>
    public bool ApplyParentalControls { get; set; }

    /// <summary>
    /// Gets or sets the account pin.
    /// </summary>
    /// <value>The account pin.</value>
    public string AccountPIN { get; set; }

    /// <summary>
    /// Gets or sets the purchase pin.
    /// </summary>
    /// <value>The purchase pin.</value>
    public string PurchasePIN { get; set; }

    /// <summary>
    /// Gets or sets the flag.
    /// </summary>
    /// <value>The flag.</value>
    public bool EnableAccountPIN { get; set; }

    /// <summary>
    /// Gets or sets the enable purchase pin.
    /// </summary>
    /// <value>The flag.</value>
    public bool EnablePurchasePIN { get; set; }

    /// <summary>
    /// Gets or sets the rating list.
    /// </summary>
    /// <value>The rating list.</value>
    public RatingsList RatingList { get; set; }

    /// <summary>
    /// Gets or sets the incentive counters.
    /// </summary>
    /// <value>The incentive counters.</value>
    public T_IncentiveCounters IncentiveCounters { get; set; }

    /// <summary>
    /// Gets the bandwitdh.
    /// </summary>
    /// <value>The bandwitdh.</value>
    public int Bandwidth { get; set; }

    /// <summary>
    /// Gets the nr of stbs.
    /// </summary>
    /// <value>The nr of stbs.</value>
    public int NrOfSTBs { get; set; }

    /// <summary>
    /// Gets the max nr of HD STBs.
    /// </summary>
    /// <value>The max nr HD of STBs.</value>
    public int MaxNrOfHDSTBs { get; set; }

    /// <summary>
    /// Gets the max nr of UHD STBs.
    /// </summary>
    /// <value>The max nr UHD of STBs.</value>
    public int? MaxNrOfUHDSTBs { get; set; }

    /// <summary>
    /// Gets the resources.
    /// </summary>
    /// <value>The resources.</value>
    public List<Resource> Resources { get; set; }

    /// <summary>
    /// Gets the opt.
    /// </summary>
    /// <value>The opt.</value>
    public T_Optin OptIn { get; set; }

    /// <summary>
    /// Gets the max nr of personal devices.
    /// </summary>
    /// <value>The max nr of personal devices.</value>
    public int MaxPersonalDevices { get; set; }

    /// <summary>
    /// Gets the household id.
    /// </summary>
    /// <value>The household id.</value>
    public T_ID HouseHoldId { get; set; }

    /// <summary>
    /// Gets or sets the CscClientRefreshInterval in seconds. Defaults to 300.
    /// </summary>
    /// <value>The CscClientRefreshInterval in seconds.</value>
    public int CscClientRefreshInterval { get; set; } = 300;

    /// <summary>
    /// Gets or sets the CscClientRefreshRandomizationInterval in seconds. Defaults to 30.
    /// </summary>
    /// <value>The CscClientRefreshRandomizationInterval in seconds.</value>
    public int CscClientRefreshRandomizationInterval { get; set; } = 30;

    /// <summary>
    /// Gets or sets the CatalogLanguageType.
    /// </summary>
    /// <value>The CatalogLanguageType.</value>
    public string CatalogLanguageType { get; set; }

    /// <summary>
    /// Gets or sets the AccessBWProfile.
    /// </summary>
    /// <value>The AccessBWProfile.</value>
    public string AccessBWProfile { get; set; }

    /// <summary>
    /// <value>Defines if the advertising profile of subscriber can be used for targeted ads.</value>
    /// </summary>
    /// <value><code>True</code> If advertising profile of subscriber can be used for targeted ads, otherwise <code>false</code>.</value>
    public bool IsTargetAdvertisingEnabled { get; set; }

    /// <summary>
    /// The site identificator.
    /// </summary>
    /// <value>The site identificator itemtype.</value>
    public string Site { get; set; }
  }  // class T_AccountInfo
}  // namespace
