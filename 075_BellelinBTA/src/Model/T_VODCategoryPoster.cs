namespace Bellelin.BTA.Model
{
  using Bellelin.Core;

  /// <summary>
  /// The type T_VODCategoryPoster translates to the Poster type in the WSDL.
  /// </summary>
  public class T_VODCategoryPoster
  {
    /// <summary>
    /// The name XML element: name.
    /// </summary>
    internal const string PropertyName = "name";

    /// <summary>
    /// The language XML element: language.
    /// </summary>
    internal const string PropertyLanguage = "language";

    /// <summary>
    /// The IsBound XML element: bound.
    /// </summary>
    internal const string PropertyIsBound = "bound";

    /// <summary>
    /// The Pc XML element: PC.
    /// </summary>
    internal const string PropertyPc = "PC";

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the language.
    /// </summary>
    /// <value>The language.</value>
    public string Language { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is bound.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is bound; otherwise, <c>false</c>.
    /// </value>
    public bool IsBound { get; set; }

    /// <summary>
    /// Gets or sets the pc.
    /// </summary>
    /// <value>The pc.</value>
    public string Pc { get; set; }
  }  // class T_VODCategoryPoster
}  // namespace
