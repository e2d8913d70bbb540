namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics;
  using Bellelin.Core;

  /// <summary>
  /// Represents a T_Optin state from BTAPI domain.
  /// The type of T_Optin is a string.
  /// Instances are to be used when one of the pre-defined values are wanted.
  /// Allowed values: { opt-in, opt-out, undecided}.
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_Optin
  {
    /// <summary>
    /// The Undefined state.
    /// </summary>
    public static readonly T_Optin Undefined = null;

    /// <summary>
    /// The OptIn state.
    /// </summary>
    public static readonly T_Optin OptIn = new T_Optin("OptIn", "opt-in");

    /// <summary>
    /// The OptOut state.
    /// </summary>
    public static readonly T_Optin OptOut = new T_Optin("OptOut", "opt-out");

    /// <summary>
    /// The Undecided state.
    /// </summary>
    public static readonly T_Optin Undecided = new T_Optin("Undecided", "undecided");

    /// <summary>
    /// Gets all the values of the range.
    /// </summary>
    public static readonly IEnumerable<T_Optin> Values = new ReadOnlyCollection<T_Optin>(new[] { OptIn, OptOut, Undecided });

    /// <summary>
    /// Initializes a new instance of the <see cref="T_Optin"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    private T_Optin(string name, string value)
    {
      // Only the three static fields construct instances. Name is the C# identifier, such as
      // "OptOut", while Value is the hyphenated wire string, such as "opt-out". Because they
      // differ, parsing service data must compare against Value.
      this.Name = name ?? throw new ArgumentNullException(nameof(name));
      // Undefined is null and is not in Values. An account whose OptIn is unset therefore holds
      // null, which is distinct from Undecided.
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
      // OptIn produces "T_Optin.OptIn", not "opt-in". This text is for display only and must not
      // be sent to the service.
      return nameof(T_Optin) + "." + this.Name;
    }  // ToString()
  }  // class T_Optin
}  // namespace
