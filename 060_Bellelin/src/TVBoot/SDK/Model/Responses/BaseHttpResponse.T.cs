using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVBoot.SDK.Model.Responses
{
    /// <summary>
    /// Base Response
    /// </summary>
    public abstract class BaseHttpResponse<TResponse>
        : BaseHttpResponse where TResponse : BaseResponse, new()
    {
        #region Response

        /// <summary>
        /// Tracks parsing apart from _Response, because a parsed result could legitimately be null.
        /// </summary>
        private Boolean _IsParsed = false;                                               // Switch indicating if the Response was parsing, used in Lazy loading
        private TResponse _Response = default(TResponse);

        /// <summary>
        /// The parsed Response
        /// </summary>
        public virtual TResponse Response
        {
            get
            {
                // Lazy loading, hold off parsing the Response until somebody needs it.
                if (IsError == false && !this._IsParsed)
                {
                    // The new() constraint allows one instance per parse. It is cached only after
                    // Parse returns.
                    TResponse response = new TResponse();
                    response.Parse(ResponseXDocument);
                    _Response = response;
                    _IsParsed = true;
                }

                return _Response;
            }
            // Marks the value as parsed, so an assigned value, even null, is never replaced by
            // lazy parsing.
            protected set
            {
                _Response = value;
                _IsParsed = true;
            }
        }

        #endregion


        #region Constructor(s)

        /// <summary>
        /// Construct an instance based off a HttpResponse
        /// </summary>
        /// <param name="response"></param>
        public BaseHttpResponse(HttpResponse response): base(response)
        {
        }

        #endregion
    }
}
