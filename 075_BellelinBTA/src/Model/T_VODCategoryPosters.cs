namespace Bellelin.BTA.Model
{
  using System.Collections.Generic;
  using Bellelin.Core.Validation;

  /// <summary>
  /// The type T_VODCategoryPosters translates to the Posters type in the WSDL.
  /// </summary>
  public class T_VODCategoryPosters : List<T_VODCategoryPoster>
  {
    /// <summary>
    /// The property named list item: Poster.
    /// </summary>
    internal const string PropertyListItem = "Poster";

    /// <summary>
    /// Initializes a new instance of the <see cref="T_VODCategoryPosters"/> class.
    /// </summary>
    public T_VODCategoryPosters()
    {
    }  // constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="T_VODCategoryPosters"/> class.
    /// </summary>
    /// <param name="collection">The collection.</param>
    public T_VODCategoryPosters(IEnumerable<T_VODCategoryPoster> collection)
      : base(collection)
    {
    }  // constructor
  }  // class T_VODCategoryPosters
}  // namespace
