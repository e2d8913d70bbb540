/*
 * Wraps the reply to a GetChallenge request and turns its JSON body into an oAuth2Challenge the
 * first time Challenge is read, caching the result for later reads.
 */
using System;
using Selberio.Core;
using Selberio.Authentication.SelberioConnect;


namespace Selberio.Authentication.SelberioConnect
{
    /// <summary>
    /// Contains event arguments for a GetChallenge request completed event.
    /// </summary>
    public class GetChallengeCompletedEventArgs : BaseRequestCompletedEventArgs
    {
        private oAuth2Challenge _Challenge = null;

        private bool _IsParsed = false;

        internal GetChallengeCompletedEventArgs(Guid requestId, HttpResponse response) : base(requestId, response)
        {

        }

        /// <summary>
        /// Gets the challenge added to the header of the response.
        /// </summary>
        public oAuth2Challenge Challenge
        {
            get
            {
                if (!this._IsParsed)
                    this.ParseResponse();

                return this._Challenge;
            }
            private set
            {
                this._Challenge = value;
            }
        }

        private void ParseResponse()
        {
            if (!this._IsParsed)
            {
                // A null RequestSucceeded, meaning there was no response, counts as failure like
                // any status other than 200, so Challenge stays null.
                if (this.RequestSucceeded.GetValueOrDefault(false))
                {
                    this.Challenge = ModelFactory.ParseOAuth2Challenge(this.Response.ContentBody);
                }

                // Set after the attempt whether or not parsing ran; a throwing parser skips this
                // line, so the next read retries.
                this._IsParsed = true;
            }
        }
    }
}
