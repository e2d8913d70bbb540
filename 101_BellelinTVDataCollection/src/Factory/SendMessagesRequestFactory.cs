using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataCollection.Converters;
using Bellelin.TV.DataCollection.Services;
using System;

namespace Bellelin.TV.DataCollection.Factory
{
  /// <summary>
  /// represents a set of parameters for the <see cref="SendMessagesRequestFactory"/> factory creation operation
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class SendMessagesRequestFactoryParameters : RequestFactoryParameters
  {

#region PROPERTIES
    
    /// <summary>
    /// an instance of a data type
    /// </summary>
    public DataType DataType
    {
      get;
      set;
    }

#endregion PROPERTIES
    
  }
    /// <summary>
  /// Create a request suitable for sending usage messages.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class SendMessagesRequestFactory : IFactory<SendMessagesRequestFactoryParameters, HttpRequest>, IDecorator<IFactory<RequestFactoryParameters, HttpRequest>>
  {

#region CONSTRUCTORS and FACTORIES
    
    public SendMessagesRequestFactory() : this(new RequestFactory(), new ServiceDataTypeToHttpHeaderConverter())
    {
    }
    
    /// <param name="decoratedFactory">an instance of the decorated factory</param>
    /// <param name="dataTypeHeaderConverter">an instance of the data type header converter</param>
    protected SendMessagesRequestFactory(IFactory<RequestFactoryParameters, HttpRequest> decoratedFactory, IConverter<DataType, Bellelin.Core.HTTP1_1.HttpHeader> dataTypeHeaderConverter)
    {
      DecoratedObject = decoratedFactory ?? throw new ArgumentNullException(nameof(decoratedFactory));
      DataTypeHeaderConverter = dataTypeHeaderConverter ?? throw new ArgumentNullException(nameof(dataTypeHeaderConverter));
    }
#endregion CONSTRUCTORS and FACTORIES

#region PROPERTIES

    /// <summary>
    /// an instance of the decorated factory
    /// </summary>
    protected virtual IFactory<RequestFactoryParameters, HttpRequest> DecoratedObject
    {
      get;
    }
    
    /// <summary>
    /// an instance of the data type header converter
    /// </summary>
    protected virtual IConverter<DataType, Bellelin.Core.HTTP1_1.HttpHeader> DataTypeHeaderConverter
    {
      get;
    }

#endregion PROPERTIES
    
#region METHODS
    
    /// <param name="context">an instance of an appropriate context for the factory construction operation</param>
    /// <returns>the newly constructed instance according to the context data</returns>
    protected virtual HttpRequest Create(SendMessagesRequestFactoryParameters context)
    {
      HttpRequest requestToDecorate = DecoratedObject.Create(context);
      
      /* set the data type */
      requestToDecorate.Headers.Add(DataTypeHeaderConverter.Convert(context.DataType));

      /* return decorated instance */
      return requestToDecorate;
    }
    
    /// <param name="context">an instance of an appropriate context for the factory construction operation</param>
    /// <returns>the newly constructed instance according to the context data (See <see cref="IFactory{TContext,TCreated}.Create"/> for details)</returns>
    HttpRequest IFactory<SendMessagesRequestFactoryParameters,HttpRequest>.Create(SendMessagesRequestFactoryParameters context)
    {
      return this.Create(context);
    }
    
    /// <see cref="IDecorator{T}.DecoratedObject (see for details)"/>
    IFactory<RequestFactoryParameters, HttpRequest> IDecorator<IFactory<RequestFactoryParameters, HttpRequest>>.DecoratedObject
    {
      get
      {
        return this.DecoratedObject;
      }
    }

#endregion METHODS
    
  }
}
