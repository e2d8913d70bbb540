namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics;
  using Bellelin.Core;

  /// <summary>
  /// Represents a T_UHD_Capable state from BTAPI domain.
  /// The type of T_UHD_Capable is a string.
  /// Instances are to be used when one of the pre-defined values are wanted.
  /// Allowed values: { UHD_NF_AOS, UHD_NF_LP, UHD_feasible, UHD_NF_HW}.
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_UHD_Capable
  {
    /// <summary>
    /// The Undefined state.
    /// </summary>
    public static readonly T_UHD_Capable Undefined = null;

    /// <summary>
    /// The Feasible state.
    /// </summary>
    public static readonly T_UHD_Capable Feasible = new T_UHD_Capable("Feasible", "UHD_feasible");

    /// <summary>
    /// The <see cref="T_UHD_Capable"/> with value <c>NotFeasible_AssignedToOtherSTB</c>.
    /// </summary>
    public static readonly T_UHD_Capable NotFeasible_AssignedToOtherSTB = new T_UHD_Capable("NotFeasible_AssignedToOtherSTB", "UHD_NF_AOS");

    /// <summary>
    /// The <see cref="T_UHD_Capable"/> with value <c>NotFeasible_HardwareRestriction</c>.
    /// </summary>
    public static readonly T_UHD_Capable NotFeasible_HardwareRestriction = new T_UHD_Capable("NotFeasible_HardwareRestriction", "UHD_NF_HW");

    /// <summary>
    /// The <see cref="T_UHD_Capable"/> with value <c>NotFeasible_LineProfileRestriction</c>.
    /// </summary>
    public static readonly T_UHD_Capable NotFeasible_LineProfileRestriction = new T_UHD_Capable("NotFeasible_LineProfileRestriction", "UHD_NF_LP");

    /// <summary>
    /// Gets all the values of the range.
    /// </summary>
    public static readonly IEnumerable<T_UHD_Capable> Values = new ReadOnlyCollection<T_UHD_Capable>(new[] 
    {
      Feasible, NotFeasible_AssignedToOtherSTB, NotFeasible_HardwareRestriction, NotFeasible_LineProfileRestriction
    });

    /// <summary>
    /// Initializes a new instance of the <see cref="T_UHD_Capable"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    private T_UHD_Capable(string name, string value)
    {
      // Only the static fields above call this private constructor, and all of them pass string
      // literals. A null here would therefore throw during type initialization, on first use of
      // the class, rather than at a call site. Undefined is null and is not in Values, so code
      // comparing against these instances has to allow for null.
      this.Name = name ?? throw new ArgumentNullException(nameof(name));
      // Value holds the exact string exchanged with the service, such as "UHD_NF_AOS", and it is
      // internal. Name is the readable identifier shown by DebuggerDisplay.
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
      // This is built from Name, not Value. Feasible gives "T_UHD_Capable.Feasible" rather than
      // "UHD_feasible", so this output cannot stand in for the wire value.
      return nameof(T_UHD_Capable) + "." + this.Name;
    }  // ToString()
  }  // class T_UHD_Capable
}  // namespace
