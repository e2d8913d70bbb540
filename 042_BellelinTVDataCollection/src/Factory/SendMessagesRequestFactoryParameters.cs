/*
 * Adds the kind of data being sent to the request factory parameters.
 */
using Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.DataCollection.Factory
{
    public class SendMessagesRequestFactoryParameters : RequestFactoryParameters
    {
        public DataType DataType { get; set; }
    }
}
