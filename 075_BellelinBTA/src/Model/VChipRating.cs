namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics;
  using Bellelin.Core;

  /// <summary>
  /// Represents a VChipRating state from BTAPI domain.
  /// The type of VChipRating is a string.
  /// Instances are to be used when one of the pre-defined values are wanted.
  /// Allowed values: { NotRated, R10, R12, R16, R18}.
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class VChipRating
  {
    /// <summary>
    /// The Undefined state.
    /// </summary>
    public static readonly VChipRating Undefined = null;

    /// <summary>
    /// The VChipRating_NotRated.
    /// </summary>
    public static readonly VChipRating NotRated = new VChipRating("NotRated", "");

    /// <summary>
    /// The VChipRating_R10.
    /// </summary>
    public static readonly VChipRating R10 = new VChipRating("R10", "10");

    /// <summary>
    /// The VChipRating_R12.
    /// </summary>
    public static readonly VChipRating R12 = new VChipRating("R12", "12");

    /// <summary>
    /// The VChipRating_R16.
    /// </summary>
    public static readonly VChipRating R16 = new VChipRating("R16", "16");

    /// <summary>
    /// The VChipRating_R18.
    /// </summary>
    public static readonly VChipRating R18 = new VChipRating("R18", "18");

    /// <summary>
    /// Gets all the values of the range.
    /// </summary>
    public static readonly IEnumerable<VChipRating> Values = new ReadOnlyCollection<VChipRating>(new[]
    {
      NotRated, R10, R12, R16, R18
    });

    /// <summary>
    /// Initializes a new instance of the <see cref="VChipRating"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    private VChipRating(string name, string value)
    {
      // Name and Value differ here. R12 has Name "R12" but Value "12", so lookups against wire
      // data must match on Value. The null check accepts an empty string, so only null is
      // rejected.
      this.Name = name ?? throw new ArgumentNullException(nameof(name));
      // NotRated is a real member of Values, while Undefined is null and absent. Code must treat
      // "not rated" and "no value" as two separate cases.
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
      // The result is built from Name. R16 gives "VChipRating.R16", not "16", so this string
      // cannot be parsed back into a rating level.
      return nameof(VChipRating) + "." + this.Name;
    }  // ToString()
  }  // class VChipRating
}  // namespace
