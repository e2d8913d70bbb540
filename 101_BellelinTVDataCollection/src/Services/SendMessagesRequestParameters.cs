/*
 * Pairs a message category with its serialized messages for a send request and rejects null for
 * either.
 */
using SELTEREL.JSON;

using System;

namespace Bellelin.TV.DataCollection.Services
{
    internal class SendMessagesRequestParameters
    {
        public SendMessagesRequestParameters(MessageCategory category, IJsonValue serializedMessages)
        {
            // Both checks run at construction, so Category and SerializedMessages are never null
            // afterwards.
            Category = category ?? throw new ArgumentNullException(nameof(category));
            SerializedMessages = serializedMessages ?? throw new ArgumentNullException(nameof(serializedMessages));
        }



        public MessageCategory Category
        {
            get;
        }

        public IJsonValue SerializedMessages
        {
            get;
        }
    }
}
