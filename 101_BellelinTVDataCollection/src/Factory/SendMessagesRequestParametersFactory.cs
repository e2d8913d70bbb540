using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.Converters;
using Bellelin.TV.DataCollection.Services;
using SELTEREL.JSON;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DataCollection.Factory
{
  /// <summary>
  /// Convert a message into request parameters.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class SendMessagesRequestParametersFactory : IFactory<ICollection<IMessage>, SendMessagesRequestParameters>
  {

#region CONSTRUCTORS and FACTORIES
    
    public SendMessagesRequestParametersFactory() : this(new ApiDataTypeToServiceDataTypeConverter())
    {
    }
    
    /// <param name="dataTypeConverter">an instance of the API data type to the service data type converter</param>
    protected SendMessagesRequestParametersFactory(IConverter<API.DataType, Services.DataType> dataTypeConverter)
    {
      DataTypeConverter = dataTypeConverter ?? throw new ArgumentNullException(nameof(dataTypeConverter));
    }
#endregion CONSTRUCTORS and FACTORIES

#region PROPERTIES
    
    /// <summary>
    /// an instance of the API data type to the service data type converter
    /// </summary>
    protected virtual IConverter<API.DataType, Services.DataType> DataTypeConverter
    {
      get;
    }

#endregion PROPERTIES
    
#region METHODS
    
    /// <param name="context">an instance of an appropriate context for the factory construction operation</param>
    /// <returns>the newly constructed instance according to the context data</returns>
    protected virtual SendMessagesRequestParameters Create(ICollection<IMessage> context)
    {
      var serializedMessages = new JsonArray(context.Select(i => i.Serialize()).ToList());

      API.DataType dataType = context.FirstOrDefault().DataType;
      if (context.Any(m => m.DataType != dataType))
      {
        throw new ArgumentException("All message instances should have the same data type.");
      }

      return new SendMessagesRequestParameters() { DataType = DataTypeConverter.Convert(dataType), SerializedMessages = serializedMessages };
    }
    
    /// <param name="context">an instance of an appropriate context for the factory construction operation</param>
    /// <returns>the newly constructed instance according to the context data (See <see cref="IFactory{TContext,TCreated}.Create"/> for details)</returns>
    Services.SendMessagesRequestParameters IFactory<ICollection<IMessage>,SendMessagesRequestParameters>.Create(ICollection<IMessage> context)
    {
      return this.Create(context);
    }

#endregion METHODS
    
  }
}
