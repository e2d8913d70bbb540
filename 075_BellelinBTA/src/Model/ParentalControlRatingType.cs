namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics;
  using Bellelin.Core;

  /// <summary>
  /// Represents a ParentalControlRatingType state from BTAPI domain.
  /// The type of ParentalControlRatingType is a string.
  /// Instances are to be used when one of the pre-defined values are wanted.
  /// Allowed values: { Empty, MPAA, VCHIP }.
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class ParentalControlRatingType
  {
    /// <summary>
    /// The Undefined state.
    /// </summary>
    public static readonly ParentalControlRatingType Undefined = null;

    /// <summary>
    /// The ParentalControlRatingType Empty.
    /// </summary>
    public static readonly ParentalControlRatingType Empty = new ParentalControlRatingType("Empty", "");

    /// <summary>
    /// The ParentalControlRatingType MPAA.
    /// </summary>
    public static readonly ParentalControlRatingType MPAA = new ParentalControlRatingType("MPAA", "MPAA");

    /// <summary>
    /// The ParentalControlRatingType VCHIP.
    /// </summary>
    public static readonly ParentalControlRatingType VCHIP = new ParentalControlRatingType("VCHIP", "VCHIP");

    /// <summary>
    /// Gets all the values of the range.
    /// </summary>
    public static readonly IEnumerable<ParentalControlRatingType> Values = new ReadOnlyCollection<ParentalControlRatingType>(new[]
    {
      Empty, MPAA, VCHIP
    });

    /// <summary>
    /// Initializes a new instance of the <see cref="ParentalControlRatingType"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    private ParentalControlRatingType(string name, string value)
    {
      // Empty is a real instance included in Values, distinct from Undefined, which is null. A
      // CategoryRating can therefore carry Empty as an explicit choice, which is different from
      // leaving Type null.
      this.Name = name ?? throw new ArgumentNullException(nameof(name));
      // Only null is rejected here, so an empty string is an accepted Value. MPAA and VCHIP use
      // the same string for Name and Value.
      this.Value = value ?? throw new ArgumentNullException(nameof(value));
    }  // constructor

    /// <summary>
    /// Gets the value.
    /// </summary>
    /// <value>The value.</value>
    internal string Value { get; }

     /// <summary>
    /// Gets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; }

    /// <summary>
    /// Returns a <see cref="string" /> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="string" /> that represents this instance.
    /// </returns>
    public override string ToString()
    {
      // The result is, for example, "ParentalControlRatingType.MPAA". Empty prints as
      // "ParentalControlRatingType.Empty" because Name, not Value, is used.
      return nameof(ParentalControlRatingType) + "." + this.Name;
    }  // ToString()
  }  // class ParentalControlRatingType
}  // namespace
