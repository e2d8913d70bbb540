namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics;
  using Bellelin.Core;

  /// <summary>
  /// Represents a T_VQR state from BTAPI domain.
  /// The type of T_VQR is a string.
  /// Instances are to be used when one of the pre-defined values are wanted.
  /// Allowed values: { SD, HEVCHD, HD, EHD, UHD}.
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_VQR
  {  
    /// <summary>
    /// The Undefined state.
    /// </summary>
    public static readonly T_VQR Undefined = null;

    /// <summary>
    /// The SD state.
    /// </summary>
    public static readonly T_VQR SD = new T_VQR("SD", "SD");

    /// <summary>
    /// The HEVCHD state.
    /// </summary>
    public static readonly T_VQR HEVCHD = new T_VQR("HEVCHD", "HEVCHD");

    /// <summary>
    /// The HD state.
    /// </summary>
    public static readonly T_VQR HD = new T_VQR("HD", "HD");

    /// <summary>
    /// The EHD state.
    /// </summary>
    public static readonly T_VQR EHD = new T_VQR("EHD", "EHD");

    /// <summary>
    /// The UHD state.
    /// </summary>
    public static readonly T_VQR UHD = new T_VQR("UHD", "UHD");

    /// <summary>
    /// Gets all the values of the range.
    /// </summary>
    public static readonly IEnumerable<T_VQR> Values = new ReadOnlyCollection<T_VQR>(new[] { SD, HEVCHD, HD, EHD, UHD });

    /// <summary>
    /// Initializes a new instance of the <see cref="T_VQR"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    private T_VQR(string name, string value)
    {
      // Only the five static fields construct instances, so a null argument here would fail type
      // initialization. Values lists them as SD, HEVCHD, HD, EHD, UHD, and that declaration order
      // must be kept for Values to see them initialized.
      this.Name = name ?? throw new ArgumentNullException(nameof(name));
      // In every instance Value matches Name, for example "HEVCHD". Value is the string used on
      // the wire.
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
      // The result is, for example, "T_VQR.EHD". This is for display and logging only and does not
      // round-trip to the wire value.
      return nameof(T_VQR) + "." + this.Name;
    }  // ToString()
  }  // class T_VQR
}  // namespace
