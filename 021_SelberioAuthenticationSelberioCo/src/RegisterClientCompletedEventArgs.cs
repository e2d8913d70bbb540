/*
 * Carries the outcome of a RegisterClient request; the client_id and client_secret in the body
 * become an oAuth2Client on the first read of Client, which is then cached.
 */
using System;
using Selberio.Core;
using Selberio.Authentication.SelberioConnect;


namespace Selberio.Authentication.SelberioConnect
{
    /// <summary>
    /// Contains event arguments for a RegisterClient request completed event.
    /// </summary>
    public class RegisterClientCompletedEventArgs : BaseRequestCompletedEventArgs
    {
        private oAuth2Client _Client = null;

        private bool _IsParsed = false;

        internal RegisterClientCompletedEventArgs(Guid requestId, HttpResponse response) : base(requestId, response)
        {

        }

        /// <summary>
        /// Gets the client identification added to the request.
        /// </summary>
        public oAuth2Client Client
        {
            get
            {
                if (!this._IsParsed)
                    this.ParseResponse();

                return this._Client;
            }
            private set
            {
                this._Client = value;
            }
        }

        private void ParseResponse()
        {
            if (!this._IsParsed)
            {
                // RequestSucceeded is null when the response was null and false for any non-200
                // status; both skip parsing and leave Client null.
                if (this.RequestSucceeded.GetValueOrDefault(false))
                {
                    this.Client = ModelFactory.ParseOAuth2Client(this.Response.ContentBody);
                }

                // Set only after an attempt that did not throw, so a parse exception is retried on
                // the next read.
                this._IsParsed = true;
            }
        }
    }
}
