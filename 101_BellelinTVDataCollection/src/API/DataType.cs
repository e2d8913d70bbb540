using Bellelin.Core.Enumeration;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DataCollection.API
{
  /// <summary>
  /// Represent the data type of a usage message. Data usage messages are one of two types: events and metrics.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  public class DataType : EnumerationValue<string>
  {
    /// undefined type data
    public static readonly DataType Undefined;
    /// event type data
    public static readonly DataType Event;
    /// metric type data
    public static readonly DataType Metric;
    static private List<DataType> _Values;
    protected DataType(string name, string value) : base(name, value)
    {
    }

    /// Initializes the values wrapped by this enumeration
    static DataType()
    {
      Undefined = default;
      Event = new DataType("Event", "event");
      Metric = new DataType("Metric", "metric");
      
      if (_Values == null)
      {
        _Values = new List<DataType> 
        {
            Event, 
            Metric
        };
      }
    }
    
    /// <summary>
    /// Gets a set of values this enumeration wraps at runtime
    /// </summary>
    /// <returns>a set of all enumeration values</returns>
    static public System.Collections.Generic.IEnumerable<DataType> Values
    {
      get
      {
        return _Values.ToArray();
      }
    }


  }
}
