namespace Bellelin.BTA.Model
{
  using System.Collections.Generic;

  /// <summary>
  /// The type T_VODCategorySortOptions translates to the SortingOptions type in the WSDL.
  /// </summary>
  public class T_VODCategorySortOptions : List<T_VODCategorySortOption>
  {
    /// <summary>
    /// The list item property. Each individual property will be called SortingOption.
    /// </summary>
    internal const string PropertyListItem = "SortingOption";

    /// <summary>
    /// Initializes a new instance of the <see cref="T_VODCategorySortOptions"/> class.
    /// </summary>
    public T_VODCategorySortOptions()
    {
    }  // constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="T_VODCategorySortOptions"/> class.
    /// </summary>
    /// <param name="collection">The collection.</param>
    public T_VODCategorySortOptions(IEnumerable<T_VODCategorySortOption> collection)
      : base(collection)
    {
    }  // constructor
  }  // class T_VODCategorySortOptions
}  // namespace
