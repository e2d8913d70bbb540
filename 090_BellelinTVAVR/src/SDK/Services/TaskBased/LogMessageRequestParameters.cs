/*
 * Renders an array of log messages as a request body and a query string. The body joins each
 * message's own body text and drops one trailing newline; it is computed once and cached. The
 * query string reports the message count and the body's UTF-8 byte length.
 */
using System;
using System.Text;

using Selberio.Core;

using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;

using Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    public class LogMessageRequestParameters : AVRRequestParametersBase
    {
        #region Constant

        protected const string PropertyMessageCount = "nrMessages";
        protected const string PropertySize         = "totalLength";

        #endregion Constant

        #region Properties

        private readonly BaseAVRMessage[] _AVRMessages;

        public BaseAVRMessage[] AVRMessages
        {
            get { return _AVRMessages; }
        }

    	#endregion Properties

    	#region Constructors

    	public LogMessageRequestParameters(BaseAVRMessage[] messages)
    	{
    		// The caller's array is kept by reference, and the cached body is not rebuilt if its
    		// contents change later.
    		_AVRMessages = messages;   
    	}

    	#endregion Constructors
    	#region Methods +OVERRIDE+

        public override string ToQueryString()
        {
            string queryString = string.Empty;

            queryString = queryString.AddToQueryString(PropertyMessageCount, AVRMessages.Length.ToString(), false);
            // The size is counted in UTF-8 bytes, not characters; for example, a body of "é" gives
            // 2.
            queryString = queryString.AddToQueryString(PropertySize, Encoding.UTF8.GetByteCount(this.ToBodyString()).ToString(), false);

            return queryString;

        }

		public override string ToBodyString()
        {
			if (_bodyString != null)
			{
				return _bodyString;
			}
			
			StringBuilder contentToSend = new StringBuilder();

            foreach (BaseAVRMessage message in AVRMessages)
            {
                contentToSend.Append(message.ToBodyString());
			}

			string output = contentToSend.ToString();
			// Only one newline is trimmed: "a\nb\n\n" becomes "a\nb\n".
			if (output.EndsWith("\n"))
			{
				output = output.Substring(0, output.Length - 1);
			}

			_bodyString = output;

			return output;
		}

		#endregion Methods
	}
}
