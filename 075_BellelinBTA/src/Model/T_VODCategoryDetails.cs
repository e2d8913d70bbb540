namespace Bellelin.BTA.Model
{
  using System.Collections.Generic;

  /// <summary>
  /// The type T_VODCategoryDetails translates to the CategoryDetails type in the WSDL.
  /// </summary>
  public class T_VODCategoryDetails : List<T_VODCategoryDetail>
  {
    /// <summary>
    /// The  property named list item: CategoryDetail.
    /// </summary>
    internal const string PropertyListItem = "CategoryDetail";

    /// <summary>
    /// Initializes a new instance of the <see cref="T_VODCategoryDetails"/> class.
    /// </summary>
    public T_VODCategoryDetails()
    {
    }  // constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="T_VODCategoryDetails"/> class.
    /// </summary>
    /// <param name="collection">The collection.</param>
    public T_VODCategoryDetails(IEnumerable<T_VODCategoryDetail> collection)
      : base(collection)
    {
    }  // constructor
  }  // class T_VODCategoryDetails
}  // namespace
