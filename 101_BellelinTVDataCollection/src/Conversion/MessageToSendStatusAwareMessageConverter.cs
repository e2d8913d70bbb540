/*
 * Wraps an outgoing message so it is ready to send. The message must be a
 * DataCollectionMessageBase with a category. It is serialized to JSON with the injected serializer
 * and stamped with the current time from the time service, so category, JSON and timestamp travel
 * together.
 */
using System;
using SELTEREL.JSON;

using Bellelin.Core.Serialization;
using Bellelin.Core.Time;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataCollection.Messages;

namespace Bellelin.TV.DataCollection.Conversion
{
    internal class MessageToSendStatusAwareMessageConverter : BaseConverter<IMessage, ISendStatusAwareMessage>
    {
        public MessageToSendStatusAwareMessageConverter(ISerializer<IMessage, IJsonValue> messageSerializer, ITimeService timeService)
        {
            MessageSerializer = messageSerializer ?? throw new ArgumentNullException(nameof(messageSerializer));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        protected ISerializer<IMessage, IJsonValue> MessageSerializer {get;}
        protected ITimeService TimeService {get;}

        protected override ISendStatusAwareMessage Convert(IMessage context)
        {
            // Null in gives null out; any other unsupported input fails below.
            if (null == context) return null;

            DataCollectionMessageBase message = (context as DataCollectionMessageBase) ?? throw new InvalidOperationException("supplied message of unsupported type");

            MessageCategory messageCategory = message.MessageCategory;

            // A request carries only one category, so a message without a category is rejected
            // here.
            if (null == messageCategory)
            {
                throw new InvalidOperationException($"{nameof(DataCollectionMessageBase.MessageCategory)} property of context is null");
            }

            IJsonValue serializedMessage = MessageSerializer.Serialize(context);

            return new SendStatusAwareMessage(messageCategory, serializedMessage, TimeService.GetCurrentTime());
        }
    }
}
