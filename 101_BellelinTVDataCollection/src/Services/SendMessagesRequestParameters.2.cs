using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.Services;
using SELTEREL.JSON;

namespace Bellelin.TV.DataCollection.Services
{
  /// <summary>
  /// Send usage messages service call request parameters.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  public class SendMessagesRequestParameters
  {

#region PROPERTIES
    
    /// <summary>
    /// Gets or sets a value that indicates the data type of the messages
    /// </summary>
    /// <seealso href="_pcgencustomdoc_//EvolvedDataType/Usage" />
    /// <seealso href="_pcgencustomdoc_//EvolvedDataType/UsageMessage" />
    public virtual DataType DataType
    {
      get;
      set;
    }
    
    /// <summary>
    /// Gets or sets a value that indicates serialized messages
    /// </summary>
    /// <seealso href="_pcgencustomdoc_//API/SelfSerializable_Application" />
    public virtual IJsonArray SerializedMessages
    {
      get;
      set;
    }

#endregion PROPERTIES
    
  }
}
