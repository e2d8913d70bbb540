/*
 * Adds a typed view to BaseHttpResponse. For a successful HTTP status, reading Response creates a
 * TResponse, lets it parse the response XML document and stores it. For an error status, parsing
 * is skipped and whatever was last stored is returned.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVBoot.SDK.Model.Responses
{
    public abstract class BaseHttpResponse<TResponse> : BaseHttpResponse
        where TResponse : BaseResponse, new()
    {
        private bool _IsParsed;

        private TResponse _Response;

        public BaseHttpResponse(HttpResponse response) : base(response)
        {
        }

        /// <summary>
        /// Gets the response associated with this
        /// <see cref="BaseHttpResponse{TResponse}"/>.
        /// </summary>
        /// <value>
        /// The <typeparamref name="TResponse"/> associated with
        /// this <see cref="BaseHttpResponse{TResponse}"/>.
        /// </value>
        public virtual TResponse Response
        {
            get
            {
                if (!this.IsError && !this._IsParsed)
                {
                    TResponse response = new TResponse();
                    response.Parse(this.ResponseXDocument);

                    this._Response = response;
                }

                return this._Response;
            }
            // Only a subclass can set Response. Setting it marks the response as parsed, so the
            // getter returns the stored value without parsing.
            protected set
            {
                this._Response = value;
                this._IsParsed = true;
            }
        }
    }
}
