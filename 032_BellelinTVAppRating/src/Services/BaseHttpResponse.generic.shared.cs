/*
 * Adds a lazily parsed typed reply on top of the raw HTTP response wrapper.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AppRating.Model.Responses;

namespace Bellelin.TV.AppRating.Services
{
    public abstract class BaseHttpResponse<T> : BaseHttpResponse
        where T : BaseResponse, new()
    {
        #region Properties

        private bool _IsParsed;

        private T _Response;

        /// <summary>
        /// The first read parses the cached XML into a new T; for an error response nothing is
        /// parsed, the getter returns null and the check repeats on each read.
        /// </summary>
        public virtual T Response
        {
            get
            {
                if (!_IsParsed)
                    ParseResponse();

                return this._Response;
            }
            // Setting marks the reply as parsed, so a value assigned by a subclass is never
            // replaced by ParseResponse.
            protected set
            {
                _Response = value;
                _IsParsed = true;
            }
        }

        #endregion Properties

        #region Constructors

        public BaseHttpResponse(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        #endregion Constructors

        #region Methods

        protected virtual void ParseResponse()
        {
            if (!IsError && !_IsParsed)
            {
                var response = new T();
                response.Parse(ResponseXDocument);
                Response = response;
            }
        }

        #endregion Methods
    }
}
