namespace Bellelin.BTA.Model
{
  using System.Collections.Generic;

  /// <summary>
  /// The type T_ClientUiLayoutList translates to the ClientUiLayout type in the WSDL.
  /// </summary>
  public class T_ClientUiLayoutList : List<T_ClientUiLayout>
  {
    /// <summary>
    /// The property named list item: Layout.
    /// </summary>
    internal const string PropertyListItem = "Layout";

    /// <summary>
    /// Initializes a new instance of the <see cref="T_ClientUiLayoutList"/> class.
    /// </summary>
    public T_ClientUiLayoutList()
    {
    }  // constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="T_ClientUiLayoutList"/> class.
    /// </summary>
    /// <param name="collection">The collection.</param>
    public T_ClientUiLayoutList(IEnumerable<T_ClientUiLayout> collection)
      : base(collection)
    {
    }  // constructor
  }  // class T_ClientUiLayoutList
}  // namespace
