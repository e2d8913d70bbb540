using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.Services;
using System;

namespace Bellelin.TV.DataCollection.Converters
{
  
  /// <seealso href="_pcgencustomdoc_//EvolvedDataType/UsageMessage" />
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class ServiceDataTypeToHttpHeaderConverter : BaseConverter<Services.DataType, HttpHeader>
  {
    public const string DataTypeHttpHeaderFieldName = "data-usage-type";
    /// <param name="source">the data to convert instance</param>
    /// <returns>
    /// the converted instance
    /// </returns>
    /// <exception cref="ArgumentOutOfRangeException"/>
    protected override HttpHeader Convert(Services.DataType source)
    {
      string value = null;
      switch (source)
      {
        case Services.DataType.Events: 
          value = "event";
        break;

        case Services.DataType.Metrics: 
          value = "metric";
        break;

        default:
          value = GetDefaultHeaderValue(source);
        break;
      }

      return new HttpHeader(DataTypeHttpHeaderFieldName, value);
    }
    
    /// <param name="source">the data that should be used for the header value determination.</param>
    /// <returns>
    /// the default value for the header
    /// </returns>
    protected virtual string GetDefaultHeaderValue(Services.DataType source)
    {
      throw new ArgumentOutOfRangeException(nameof(source));
    }
  }
}
