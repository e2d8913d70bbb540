/*
 * Turns a message category into the HTTP header that tags a request's data type, through one
 * shared instance.
 */
using System;

using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Validation;

namespace Bellelin.TV.DataCollection.Conversion
{
    internal class MessageCategoryToHttpHeaderConverter : BaseConverter<MessageCategory, HttpHeader>
    {
        private MessageCategoryToHttpHeaderConverter() { }

        public static readonly MessageCategoryToHttpHeaderConverter Instance = new MessageCategoryToHttpHeaderConverter();

        protected override HttpHeader Convert(MessageCategory source)
        {
            // A null category gives a null header instead of an exception.
            if (null == source) return null;

            return new DataUsageTypeHttpHeader(source.Value.ToLower());
        }
    }
}
