using System;
using Selberio.Core;
using Selberio.Authentication.SelberioConnect;


namespace Selberio.Authentication.SelberioConnect
{
    /// <summary>
    /// Contains base event arguments for an OAuth 2.0 request completed event.
    /// </summary>
    public class BaseRequestCompletedEventArgs : BaseHttpRequestCompletedEventArgs
    {
        /// <summary>
        /// RequestSucceeded stays null when there is no response; only 200 counts as success, and
        /// only a 400 body is parsed as an OAuth error.
        /// </summary>
        protected BaseRequestCompletedEventArgs(Guid requestId, HttpResponse response) : base(response)
        {
            this.RequestId = requestId;

            if (response != null)
            {
                this.RequestSucceeded = response.HttpStatusCode == System.Net.HttpStatusCode.OK;

                if (response.HttpStatusCode == System.Net.HttpStatusCode.BadRequest)
                    this.Error = this.ParseError();
            }
        }

        /// <summary>
        /// Gets or sets the Id of the request.
        /// </summary>
        public Guid RequestId { get; set; }

        /// <summary>
        /// Gets whether the request succeeded.
        /// </summary>
        public bool? RequestSucceeded { get; protected set; }

        /// <summary>
        /// Gets the request error if any.
        /// </summary>
        public oAuth2Error Error { get; protected set; }

        /// <summary>
        /// Attempts to parse the error.
        /// </summary>
        protected virtual oAuth2Error ParseError()
        {
            // Any failure while reading or parsing the error body results in a null Error rather
            // than an exception raised while the event arguments are built.
            try
            {
                string json = this.Response.ContentBody;
                return ModelFactory.ParseOAuth2Error(json);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
