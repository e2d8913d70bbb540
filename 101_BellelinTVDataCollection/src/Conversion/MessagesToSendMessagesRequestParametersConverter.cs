/*
 * Packs a batch of send-ready messages into one request-parameter object: their shared category
 * and a JSON array of their serialized bodies, in collection order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bellelin.Core.Conversion;
using Bellelin.TV.DataCollection.Messages;
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.DataCollection.Conversion
{
    internal class MessagesToSendMessagesRequestParametersConverter : BaseConverter<ICollection<ISendStatusAwareMessage>, SendMessagesRequestParameters>
    {
        protected override SendMessagesRequestParameters Convert(ICollection<ISendStatusAwareMessage> context)
        {
            if (null == context) return null;

            // An empty collection yields a null category and an empty array rather than an error.
            var messageCategory = context.FirstOrDefault()?.MessageCategory;

            // Mixed categories are refused, since one request carries just one category.
            if (null != messageCategory && context.Any(m => m.MessageCategory != messageCategory))
            {
                throw new ArgumentException($"All message instances should have the same message category.");
            }

            var serializedMessages = new JsonArray(context.Select(m => m.SerializedMessage).ToList());
            
            return new SendMessagesRequestParameters(messageCategory, serializedMessages);
        }
    }

}
