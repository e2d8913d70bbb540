/*
 * Turns a batch of API messages into request parameters for the service. Every message is
 * serialized, in collection order, into one JSON array, and the batch's single API data type is
 * converted to the service enum. The public constructor uses
 * ApiDataTypeToServiceDataTypeConverter.
 */
using System;
using System.Linq;

using System.Collections.Generic;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;

using Bellelin.TV.DataCollection.API;

using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.DataCollection.Converters;

namespace Bellelin.TV.DataCollection.Factory
{
    public class SendMessagesRequestParametersFactory : IFactory<ICollection<IMessage>, SendMessagesRequestParameters>
    {
        public SendMessagesRequestParametersFactory()
            : this(new ApiDataTypeToServiceDataTypeConverter())
        { }

        protected SendMessagesRequestParametersFactory(IConverter<API.DataType, Services.DataType> dataTypeConverter)
        {
            DataTypeConverter = dataTypeConverter ?? throw new ArgumentNullException("dataTypeConverter");
        }

        protected virtual IConverter<API.DataType, Services.DataType> DataTypeConverter
        {
            get;
        }

        protected virtual SendMessagesRequestParameters Create(ICollection<IMessage> context)
        {
            // All messages are serialized before the type check, so a mixed batch is fully
            // serialized before it is rejected.
            var serializedMessages = JsonArray.CreateJsonArray();
            serializedMessages.Values.AddRange(context.Select(m => m.Serialize()));

            // The first message's type is the one all others must match. An empty collection
            // yields null here, so reading DataType throws; callers must pass at least one
            // message.
            API.DataType messagesDataType = context.FirstOrDefault().DataType;
            // Types are compared by reference. For example, a batch of Event, Event, Metric fails
            // on the third message with ArgumentException.
            if (context.Any(m => !object.ReferenceEquals(m.DataType, messagesDataType)))
            {
                throw new ArgumentException("All message instances should have the same data type.");
            }

            // A batch whose type is null passes the check, but the default converter then rejects
            // it.
            return new SendMessagesRequestParameters()
            {
                DataType = DataTypeConverter.Convert(messagesDataType),
                SerializedMessages = serializedMessages
            };
        }

        SendMessagesRequestParameters IFactory<ICollection<IMessage>, SendMessagesRequestParameters>.Create(ICollection<IMessage> context)
        {
            return Create(context);
        }
    }
}
