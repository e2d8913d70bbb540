using Bellelin.Core.Conversion;
using System;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.DataCollection.Converters
{
  
  /// <seealso href="_pcgencustomdoc_//EvolvedDataType/Usage" />
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class ApiDataTypeToServiceDataTypeConverter : BaseConverter<API.DataType, Services.DataType>
  {
    /// <param name="source">the data to convert instance</param>
    /// <returns>
    /// the converted instance
    /// </returns>
    /// <exception cref="ArgumentOutOfRangeException"/>
    protected override Services.DataType Convert(API.DataType source)
    {
      Services.DataType result;
      if (API.DataType.Event == source)
      {
        result = Services.DataType.Events;
      }
      else if (API.DataType.Metric == source)
      {
        result = Services.DataType.Metrics;
      }
      else
      {
        result = GetDefaultValue(source);
      }

      return result;
    }
    
    /// <param name="source">the data to convert instance</param>
    /// <returns>
    /// the default value for the conversion operation
    /// </returns>
    protected virtual Services.DataType GetDefaultValue(API.DataType source)
    {
      throw new ArgumentOutOfRangeException(nameof(source));
    }
  }
}
