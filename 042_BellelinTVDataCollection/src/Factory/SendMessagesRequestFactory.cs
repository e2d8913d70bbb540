/*
 * Builds the HTTP request for a batch send by decorating a general request factory. The decorated
 * factory creates the base request from the same parameters object, which it accepts as
 * RequestFactoryParameters. This class then adds a header made from the parameters' service data
 * type. The public constructor wires a RequestFactory with ServiceDataTypeToHttpHeaderConverter,
 * and the protected one lets subclasses inject both, rejecting null.
 */
using System;
using System.Collections.Generic;

using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;

using Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.DataCollection.Factory
{
    using ServiceDataType = DataType;

    public class SendMessagesRequestFactory : IFactory<SendMessagesRequestFactoryParameters, HttpRequest>, IDecorator<IFactory<RequestFactoryParameters, HttpRequest>>
    {
        public SendMessagesRequestFactory()
            : this(
                  new RequestFactory(),
                  new Converters.ServiceDataTypeToHttpHeaderConverter())
        {}

        protected SendMessagesRequestFactory(
            IFactory<RequestFactoryParameters, HttpRequest> decoratedFactory,
            IConverter<ServiceDataType, HttpHeader> dataTypeHeaderConverter)
        {
            DecoratedObject = decoratedFactory ?? throw new ArgumentNullException("decoratedFactory");
            DataTypeHeaderConverter = dataTypeHeaderConverter ?? throw new ArgumentNullException("dataTypeHeaderConverter");
        }

        protected virtual IFactory<RequestFactoryParameters, HttpRequest> DecoratedObject
        {
            get;
        }

        protected virtual IConverter<ServiceDataType, HttpHeader> DataTypeHeaderConverter
        {
            get;
        }

        protected virtual HttpRequest Create(SendMessagesRequestFactoryParameters context)
        {
            var request = DecoratedObject.Create(context);

            // If the base request has no header list, one is created. Otherwise the existing
            // headers are kept and the data-type header goes after them.
            if (object.ReferenceEquals(request.Headers, null))
            {
                request.Headers = new List<HttpHeader>();
            }

            // With the default converter, a type outside Events and Metrics throws here, so no
            // request is returned.
            request.Headers.Add(DataTypeHeaderConverter.Convert(context.DataType));

            return request;
        }

        /// <summary>
        /// Exposes the wrapped factory through the decorator interface; it is the same object as
        /// the protected property.
        /// </summary>
        IFactory<RequestFactoryParameters, HttpRequest> IDecorator<IFactory<RequestFactoryParameters, HttpRequest>>.DecoratedObject
        {
            get
            {
                return DecoratedObject;
            }
        }

        HttpRequest IFactory<SendMessagesRequestFactoryParameters, HttpRequest>.Create(SendMessagesRequestFactoryParameters context)
        {
            return Create(context);
        }
    }
}
