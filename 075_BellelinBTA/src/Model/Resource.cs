namespace Bellelin.BTA.Model
{

  /// <summary>
  /// The type Resource translates to the Resource type in the WSDL.
  /// </summary>
  public class Resource
  {
    /// <summary>
    /// The property named name.
    /// </summary>
    internal const string PropertyName = "name";

    /// <summary>
    /// The property named amount.
    /// </summary>
    internal const string PropertyAmount = "amount";

    /// <summary>
    /// The property named unit.
    /// </summary>
    internal const string PropertyUnit = "unit";

    /// <summary>
    /// Gets or sets the name of the subscribed service balance.
    /// </summary>
    /// <value>The name of the subscribed service balance.</value>
    public T_ResourceName Name { get; set; }

    /// <summary>
    /// Gets or sets the subscribed service balance.
    /// </summary>
    /// <value>The subscribed service balance.</value>
    public long Amount { get; set; }

    /// <summary>
    /// Gets or sets the name of the unit.
    /// </summary>
    /// <value>The name of the unit.</value>
    public T_UnitName UnitName { get; set; }
  }
}
