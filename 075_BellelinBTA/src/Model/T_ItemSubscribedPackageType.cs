namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using Bellelin.Core;

  /// <summary>
  /// The type T_ItemSubscribedPackageType translates to the ItemSubscribedPackageType type in the WSDL.
  /// </summary>
  public class T_ItemSubscribedPackageType
  {
    /// <summary>
    /// The property name of the package id.
    /// </summary>
    internal const string PropertyPackageId = "PackageID";

    /// <summary>
    /// The property name of the external id.
    /// </summary>
    internal const string PropertyExternalId = "ExternalID";

    /// <summary>
    /// The property name of the package start date.
    /// </summary>
    internal const string PropertyPackageStartDate = "PackageStartDate";

    /// <summary>
    /// The property name of the package end date.
    /// </summary>
    internal const string PropertyPackageEndDate = "PackageEndDate";

    /// <summary>
    /// The property name of is locked.
    /// </summary>
    internal const string PropertyIsLocked = "isLocked";

    /// <summary>
    /// The property name of is tcr.
    /// </summary>
    internal const string PropertyIsTrcOverride = "TRC_Override";

    /// <summary>
    /// The property name of is not upsellable.
    /// </summary>
    internal const string PropertyIsNotUpsellable = "NotUpsellable";

    /// <summary>
    /// The property name of the display external category id.
    /// </summary>
    internal const string PropertyDisplayExternalCategoryId = "DisplayExternalCategoryID";

    /// <summary>
    /// The property name of the item types.
    /// </summary>
    internal const string PropertyItemTypes = "ItemTypes";

    /// <summary>
    /// The property name of a item type.
    /// </summary>
    internal const string PropertyItemTypesListItem = "ItemType";

    /// <summary>
    /// The property name of the item subtypes.
    /// </summary>
    internal const string PropertyItemSubtypes = "ItemSubtypes";

    /// <summary>
    /// Gets or sets the package id.
    /// </summary>
    /// <value>The package id.</value>
    public T_ID PackageId { get; set; }

    /// <summary>
    /// Gets or sets the external id.
    /// </summary>
    /// <value>The external id.</value>
    public string ExternalId { get; set; }

    /// <summary>
    /// Gets or sets the subscribed package start date.
    /// </summary>
    /// <value>The subscribed package start date.</value>
    public DateTime PackageStartDate { get; set; }

    /// <summary>
    /// Gets or sets the subscribed package end date.
    /// </summary>
    /// <value>The subscribed package end date.</value>
    public DateTime PackageEndDate { get; set; }

    /// <summary>
    /// Gets or sets whether the package is locked or not.
    /// </summary>
    /// <value>The value to indicate whether package is locked or not.</value>
    public bool IsLocked { get; set; }

    /// <summary>
    /// Gets or sets the is tcr.
    /// </summary>
    /// <value>The is tcr.</value>
    public bool IsTrcOverride { get; set; }

    /// <summary>
    /// Gets or sets the is not upsellable.
    /// </summary>
    /// <value>The is not upsellable.</value>
    public bool IsNotUpsellable { get; set; }
    
    /// <summary>
    /// Gets or sets the display external category id.
    /// </summary>
    /// <value>The display external category id.</value>
    public string DisplayExternalCategoryId { get; set; }

    /// <summary>
    /// Gets or sets the item types.
    /// </summary>
    /// <value>The item types.</value>
    public List<T_PackageItemType> ItemTypes { get; set; }

    /// <summary>
    /// Gets or sets the item subtypes.
    /// </summary>
    /// <value>The item subtypes.</value>
    public ItemSubtypes ItemSubtypes { get; set; }
  }  // class T_ItemSubscribedPackageType
}  // namespace
