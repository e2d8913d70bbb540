/*
 * Builds the HTTP request that delivers a batch of serialized messages. The category picks the
 * endpoint through the injected provider and the data-type header through the injected converter.
 * Method and encoding come from ServiceDescription. A Content-Type of application/json with the
 * encoding's charset is attached, and the messages are wrapped in a one-property JSON object,
 * keyed by category, which is then encoded into the payload.
 */
using System;
using System.Collections.Generic;
using System.Text;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataCollection.Services;
using Bellelin.Core.Validation;

namespace Bellelin.TV.DataCollection.Conversion
{
    internal class SendMessagesRequestParametersToHttpRequestConverter : BaseConverter<SendMessagesRequestParameters, HttpRequest>
    {
        public SendMessagesRequestParametersToHttpRequestConverter(IValueProvider<MessageCategory, Uri> endPointProvider, IConverter<MessageCategory, HttpHeader> dataTypeHeaderConverter)
        {
            EndPointProvider = endPointProvider ?? throw new ArgumentNullException(nameof(endPointProvider));
            DataTypeHeaderConverter = dataTypeHeaderConverter ?? throw new ArgumentNullException(nameof(dataTypeHeaderConverter));
        }

        protected virtual IValueProvider<MessageCategory, Uri> EndPointProvider {get;}
        protected virtual IConverter<MessageCategory, HttpHeader> DataTypeHeaderConverter {get;}

        protected override HttpRequest Convert(SendMessagesRequestParameters context)
        {            
            // Null parameters give a null request.
            if (null == context) return null;

            const String contentType = "application";
            const String contentSubType = "json";            
            Encoding encoding = ServiceDescription.SendMessages_Encoding;

            RequestMethod requestMethod = ServiceDescription.SendMessages_Method;

            Uri endPoint = EndPointProvider.GetValue(context.Category);

            HttpRequest httpRequest = new HttpRequest()
            {
                RequestMethod = requestMethod,
                Uri = endPoint
            };

            //Content type header is hard coded:
            //  content:type = application/json; charset=<encoding>
            if (!String.IsNullOrEmpty(contentType) && !String.IsNullOrEmpty(contentSubType) && null != encoding)
            {
                AttachContentType(httpRequest, contentType, contentSubType, encoding);
            }

            //  Since we have no query parameters there is no need to add any for now
            if (context.SerializedMessages.GetArray().Values.Count > 0 && null != encoding)
            {
                // With an empty array no payload is set, so the request has no body and the
                // category-to-key lookup is never reached.
                httpRequest.Payload = ConstructPayload(context, encoding);
            }

            // The data-type header is added to every request, even one without a payload.
            httpRequest.Headers.Add(DataTypeHeaderConverter.Convert(context.Category));

            return httpRequest;

        }

        /// <summary>
        /// For a Metric batch of two messages, the payload is an object with one property, named by
        /// MessageCollectionDataType.Metrics, that holds the two-element array; the stringified
        /// text is then turned into bytes with the given encoding.
        /// </summary>
        private byte[] ConstructPayload(SendMessagesRequestParameters requestParameters, Encoding encoding)
        {
            //create an unnamed object that contains all items in the 
            //serialized message list.  That object will then be used as the 
            //payload of the request
            var jsonObject = JsonObject.CreateJsonObject();
            var key = DefinePayloadKeyAsMessageCollectionDataType(requestParameters.Category);
            jsonObject.Properties.Add(key, requestParameters.SerializedMessages);

            return encoding.GetBytes(jsonObject.Stringify());
        }

        private String DefinePayloadKeyAsMessageCollectionDataType(MessageCategory category)
        {
            if (category == null) throw new ArgumentNullException(nameof(category));

            // Heartbeat shares the Events key with Event, and any other category throws
            // ArgumentOutOfRangeException, so a new category needs its own branch here.
            if (category == MessageCategory.Event) {
                return MessageCollectionDataType.Events.Value;
            } else if (category == MessageCategory.Metric) {
                return MessageCollectionDataType.Metrics.Value;
            } else if (category == MessageCategory.Heartbeat) {
                return MessageCollectionDataType.Events.Value;
            } else {
            throw new ArgumentOutOfRangeException(nameof(category));
            }
        }

        /// <summary>
        /// Reuses the request's Content-Type header if one exists and otherwise creates and adds
        /// one, then sets type, subtype and a charset taken from the encoding's web name.
        /// </summary>
        private void AttachContentType(HttpRequest httpRequest, String contentType, String contentSubType, Encoding encoding)
        {
            ContentTypeHeader contentTypeHeader = httpRequest.GetHeader<ContentTypeHeader>();

            if (null == contentTypeHeader)
            {
                contentTypeHeader = new ContentTypeHeader();

                httpRequest.Headers.Add(contentTypeHeader);
            }

            contentTypeHeader.MediaType.Type = contentType;
            contentTypeHeader.MediaType.SubType = contentSubType;

            var parameters = contentTypeHeader.MediaType.Parameters;

            // Parameters may start out null, so a list is created and stored on the media type
            // before the charset is added.
            if (null == parameters) contentTypeHeader.MediaType.Parameters = parameters = new List<Tuple<String, String>>();

            // This appends, so two calls on the same header leave two charset entries.
            parameters.Add(Tuple.Create<String, String>("charset", encoding.WebName));
        }
    }
}
