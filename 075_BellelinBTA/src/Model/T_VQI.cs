namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics;
  using Bellelin.Core;

  /// <summary>
  /// Represents a T_VQI state from BTAPI domain.
  /// The type of T_VQI is a string.
  /// Instances are to be used when one of the pre-defined values are wanted.
  /// Allowed values: { SD, HD, UHD}.
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_VQI
  {  
    /// <summary>
    /// The Undefined state.
    /// </summary>
    public static readonly T_VQI Undefined = null;

    /// <summary>
    /// The SD state.
    /// </summary>
    public static readonly T_VQI SD = new T_VQI("SD", "SD");

    /// <summary>
    /// The HD state.
    /// </summary>
    public static readonly T_VQI HD = new T_VQI("HD", "HD");

    /// <summary>
    /// The UHD state.
    /// </summary>
    public static readonly T_VQI UHD = new T_VQI("UHD", "UHD");

    /// <summary>
    /// Gets all the values of the range.
    /// </summary>
    public static readonly IEnumerable<T_VQI> Values = new ReadOnlyCollection<T_VQI>(new[] { SD, HD, UHD });

    /// <summary>
    /// Initializes a new instance of the <see cref="T_VQI"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    private T_VQI(string name, string value)
    {
      // Instances exist only as the three static fields, so reference equality identifies a level.
      // Undefined is null and is left out of Values, so enumerating Values never yields it.
      this.Name = name ?? throw new ArgumentNullException(nameof(name));
      // Value is internal and, for every instance here, equals Name. Even so, code that writes or
      // parses the wire form should read Value, not Name.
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
      // The result is, for example, "T_VQI.HD", which includes the type prefix. It is a display
      // form, not the serialized value.
      return nameof(T_VQI) + "." + this.Name;
    }  // ToString()
  }  // class T_VQI
}  // namespace
