using Selberio.Core;
using Bellelin.TV.AVR.SDK.Model;
using System;
using System.Linq;
using System.Text;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// Represents the parameters for logMessage request
    /// </summary>
    public class LogMessageRequestParameters : AVRRequestParametersBase
    {
        #region properties for query string

        /// <summary>
        /// Query string keys for the message count and the body length in bytes.
        /// </summary>
        protected const string PropertyMessageCount = "nrMessages";
        protected const string PropertySize = "totalLength";

        #endregion

        /// <summary>
        /// Gets an array of the messages to log
        /// </summary>
        public BaseAVRMessage[] AVRMessages
        {
            get { return _AVRMessages; }
        }
        private readonly BaseAVRMessage[] _AVRMessages;

        /// <summary>
        /// Instanciates an instance of LogMessageRequestParameters
        /// </summary>
        /// <param name="messages">The messages to be sent</param>
        public LogMessageRequestParameters(BaseAVRMessage[] messages)
        {
            // The array is kept as given; a null array makes ToQueryString and ToBodyString throw.
            this._AVRMessages = messages;
        }

        /// <inheritdoc/>
        public override string ToQueryString()
        {
            // totalLength counts UTF-8 bytes, not characters, so "é" adds 2 to it.
            return string.Empty
                    .AddToQueryString(PropertyMessageCount, AVRMessages.Length.ToString())
                    .AddToQueryString(PropertySize, System.Text.Encoding.UTF8.GetByteCount(this.ToBodyString()).ToString());
        }

        /// <summary>
        /// Returns all the messages in the bodystring (seperated by newlines)
        /// </summary>
        /// <returns></returns>
        public override string ToBodyString()
        {
            // The body is built once and cached, so changes to the messages after the first call
            // are not sent.
            if(_bodyString != null)
            {
                return _bodyString;
            }

            StringBuilder allMessages = new StringBuilder();
            foreach(BaseAVRMessage message in AVRMessages)
            {
                allMessages.Append(message.ToBodyString());
            }

            //remove the last character if it is a newline (should be, except for empty strings)
            string allMessagesString = allMessages.ToString();
            // Only one trailing newline is removed, so with three messages each ending in "\n" the
            // body has two separators.
            if(allMessagesString.EndsWith("\n"))
            {
                allMessagesString = allMessagesString.Substring(0, allMessagesString.Length - 1);
            }

            _bodyString = allMessagesString;
            return allMessagesString;
        }
    }
}
