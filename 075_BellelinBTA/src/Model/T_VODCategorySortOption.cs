namespace Bellelin.BTA.Model
{
  using Bellelin.Core;

  /// <summary>
  /// The type T_VODCategorySortOption translates to the SortingOption type in the WSDL.
  /// </summary>
  public class T_VODCategorySortOption
  {
    /// <summary>
    /// The property name of value
    /// </summary>
    internal const string PropertyValue = "value";

    /// <summary>
    /// The property name of IsDefault (default).
    /// </summary>
    internal const string PropertyIsDefault = "default";

    /// <summary>
    /// The property name of UnfeaturedSort.
    /// </summary>
    internal const string PropertyUnfeaturedSort = "UnfeaturedSort";

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    /// <value>The value.</value>
    public T_SortingOptions Value { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is default.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is default; otherwise, <c>false</c>.
    /// </value>
    public bool IsDefault { get; set; }

    /// <summary>
    /// Gets or sets the unfeatured sort.
    /// </summary>
    /// <value>The unfeatured sort.</value>
    public T_SortingOptions UnfeaturedSort { get; set; }
  }  // class T_VODCategorySortOption
}  // namespace
