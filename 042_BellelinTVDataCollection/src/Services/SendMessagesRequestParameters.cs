/*
 * Carries the input to SendMessages: the data type picks the endpoint, and the serialized messages
 * become the request body.
 */
using SELTEREL.JSON;
using SELTEREL.JSON.PCLImplementation;
using SELTEREL.JSON.PCLImplementation.Defensive;
using Bellelin.TV.DataCollection.API;

namespace Bellelin.TV.DataCollection.Services
{
    public class SendMessagesRequestParameters
    {
        public DataType DataType { get; set; }

        public IJsonValue SerializedMessages { get; set; }
    }
}
