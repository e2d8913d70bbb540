namespace Bellelin.BTA.Model
{
  using Bellelin.Core;

  /// <summary>
  /// The type T_ClientUiLayout translates to the ClientUiLayout type in the WSDL.
  /// </summary>
  public class T_ClientUiLayout
  {
    /// <summary>
    /// The property name of the name.
    /// </summary>
    internal const string PropertyName = "Name";

    /// <summary>
    /// The property name of the priority.
    /// </summary>
    internal const string PropertyPriority = "Prio";

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the priority.
    /// </summary>
    /// <value>The priority.</value>
    public int Priority { get; set; }
  }  // class T_ClientUiLayout
}  // namespace
