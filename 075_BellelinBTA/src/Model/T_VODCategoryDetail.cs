namespace Bellelin.BTA.Model
{
  using Bellelin.Core;

  /// <summary>
  /// The type T_VODCategoryDetail translates to the CategoryDetail type in the WSDL.
  /// </summary>
  public class T_VODCategoryDetail
  {
    /// <summary>
    /// The display name XML element: DisplayName.
    /// </summary>
    internal const string PropertyDisplayName = "DisplayName";

    /// <summary>
    /// The language type XML element: LanguageType.
    /// </summary>
    internal const string PropertyLanguageType = "LanguageType";

    /// <summary>
    /// The position XML element: Position.
    /// </summary>
    internal const string PropertyPosition = "Position";

    /// <summary>
    /// Gets or sets the display name.
    /// </summary>
    /// <value>The name of the display.</value>
    public string DisplayName { get; set; }

    /// <summary>
    /// Gets or sets the language.
    /// </summary>
    /// <value>The language.</value>
    public string LanguageType { get; set; }

    /// <summary>
    /// Gets or sets the position.
    /// </summary>
    /// <value>The position.</value>
    public int Position { get; set; }
  }  // class T_VODCategoryDetail
}  // namespace
