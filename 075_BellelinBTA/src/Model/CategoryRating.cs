namespace Bellelin.BTA.Model
{
  using System;

  /// <summary>
  /// The type CategoryRating translates to the CategoryRating type in the WSDL.
  /// </summary>
  public class CategoryRating
  {
    /// <summary>
    /// The XML element of the type.
    /// </summary>
    internal const string PropertyType = "Type";

    /// <summary>
    /// The XML element of the code.
    /// </summary>
    internal const string PropertyCode = "Code";

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    public ParentalControlRatingType Type { get; set; }

    /// <summary>
    /// Gets or sets the code.
    /// </summary>
    /// <value>The code.</value>
    public string Code { get; set; }    
  }  // class CategoryRating
}  // namespace
