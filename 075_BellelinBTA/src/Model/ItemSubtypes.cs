namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using Bellelin.Core.Validation;

  /// <summary>
  /// The type ItemSubtypes translates to the ItemSubtypes type in the WSDL.
  /// </summary>
  public class ItemSubtypes
  {
    /// <summary>
    /// The property name of the list item. Each individual property will be called ItemSubtype.
    /// </summary>
    internal const string PropertyItemSubtypeListItem = "ItemSubtype";

    /// <summary>
    /// The property name of the record hours.
    /// </summary>
    internal const string PropertyRecordHours = "RecordHours";

    /// <summary>
    /// The property name of display all channels.
    /// </summary>
    internal const string PropertyDisplayAllChannels = "DisplayAllChannels";

    /// <summary>
    /// The property name of buffer size min.
    /// </summary>
    internal const string PropertyBufferSizeMin = "BufferSizeMin";

    /// <summary>
    /// The property name of caller id history limit.
    /// </summary>
    internal const string PropertyCallerIdHistoryLimit = "CalleridHistoryLimit";

    /// <summary>
    /// The property name of cid display seconds.
    /// </summary>
    internal const string PropertyCidDisplaySeconds = "CIDDisplaySeconds";

    /// <summary>
    /// The property name of override hw versions.
    /// </summary>
    internal const string PropertyOverrideHWVersions = "OverrideHWVersions";

    /// <summary>
    /// The property name of ext CU window.
    /// </summary>
    internal const string PropertyExtCuWindow = "ExtCuWindow";

    /// <summary>
    /// Extended EPartner product.
    /// </summary>
    internal const string PropertyPartnerProducts = "PartnerProducts";



    /// <summary>
    /// Gets or sets the item subtype list.
    /// </summary>
    /// <value>The item subtype list.</value>
    public List<T_PackageItemSubtype> ItemSubtypeList { get; set; }

    /// <summary>
    /// Gets or sets the record hours.
    /// </summary>
    /// <value>The record hours.</value>
    public int? RecordHours { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [display all channels].
    /// </summary>
    /// <value><c>null</c> if [display all channels] contains no value, <c>true</c> if [display all channels]; otherwise, <c>false</c>.</value>
    public Boolean? DisplayAllChannels { get; set; }

    /// <summary>
    /// Gets or sets the size of the buffer min.
    /// </summary>
    /// <value>The size of the buffer min.</value>
    public int? BufferSizeMin { get; set; }

    /// <summary>
    /// Gets or sets the caller id history limit.
    /// </summary>
    /// <value>The caller id history limit.</value>
    public int? CallerIdHistoryLimit { get; set; }

    /// <summary>
    /// Gets or sets the CID display seconds.
    /// </summary>
    /// <value>The caller id display seconds limit.</value>
    public int? CidDisplaySeconds { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [override hw versions].
    /// </summary>
    /// <value><c>null</c> if [override hw versions] contains no value, <c>true</c> if [override hw versions]; otherwise, <c>false</c>.</value>
    public Boolean? OverrideHWVersions { get; set; }

    /// <summary>
    /// Gets or sets the ext cu window.
    /// </summary>
    /// <value>The ext cu window.</value>
    public int? ExtCuWindow { get; set;}

    /// <summary>
    /// Extended EPartner IDs and Names
    /// </summary>
    public T_EPartnerProductList PartnerProducts { get; set; }

  }  // class ItemSubtypes
}  // namespace
