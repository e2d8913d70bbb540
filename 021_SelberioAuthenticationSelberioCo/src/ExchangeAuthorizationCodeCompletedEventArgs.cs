/*
 * Wraps the reply to an authorization-code exchange and parses its JSON body into an oAuth2Token
 * lazily, on the first read of Token, keeping the result for every later read.
 */
using System;
using Selberio.Core;
using Selberio.Authentication.SelberioConnect;


namespace Selberio.Authentication.SelberioConnect
{
    /// <summary>
    /// Contains event arguments for an ExchangeAuthorizationCode request completed event.
    /// </summary>
    public class ExchangeAuthorizationCodeCompletedEventArgs : BaseRequestCompletedEventArgs
    {
        private oAuth2Token _Token = null;

        private bool _IsParsed = false;

        internal ExchangeAuthorizationCodeCompletedEventArgs(Guid requestId, HttpResponse response) : base(requestId, response)
        {

        }

        /// <summary>
        /// Gets the token added to the request.
        /// </summary>
        public oAuth2Token Token
        {
            get
            {
                if (!this._IsParsed)
                    this.ParseResponse();

                return this._Token;
            }
            private set
            {
                this._Token = value;
            }
        }

        private void ParseResponse()
        {
            if (!this._IsParsed)
            {
                // Only a 200 response is parsed; a 400 leaves Token null and the base class fills
                // Error instead.
                if (this.RequestSucceeded.GetValueOrDefault(false))
                {
                    this.Token = ModelFactory.ParseOAuth2Token(this.Response.ContentBody);
                }

                // Reached only if parsing did not throw, so a parser exception is retried on the
                // next read.
                this._IsParsed = true;
            }
        }
    }
}
