/*
 * Defines the request and response types for reading, setting and deleting on-top favourites. The
 * Set and Delete parameter classes send their attached document as the request body, falling back
 * to the base body when no document is set. The Get parameter class adds nothing beyond what the
 * base class produces. Each *Result class receives the raw HttpResponse and overrides
 * GetBTAHttpResponse, which the RequestResult constructor calls to wrap it in the matching
 * BTAHttpResponse type. That type's generic argument names the response model.
 */
namespace Bellelin.BTA.Services
{
    using Core.HTTP1_1;

    using Bellelin.BTA.Model;

    /// <summary>
    /// Delete uses the shared BTAResponseSuccess model rather than a delete-specific one, so its
    /// typed payload is whatever that shared model carries.
    /// </summary>
    public class BTAHttpResponseDeleteOnTopFavourites : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseDeleteOnTopFavourites(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }

    public class BTAHttpResponseGetOnTopFavourites : BTABaseHttpResponse<BTAResponseGetOnTopFavourites>
    {
        public BTAHttpResponseGetOnTopFavourites(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }

    public class BTAHttpResponseSetOnTopFavourites : BTABaseHttpResponse<BTAResponseSetOnTopFavourites>
    {
        public BTAHttpResponseSetOnTopFavourites(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }

    public class DeleteOnTopFavouritesRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public DeleteOnTopFavouritesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// Optional body document. When it is null, ToBodyString returns the base body instead.
        /// </summary>
        public BTADocDeleteOnTopFavourites DocumentDeleteOnTopFavourites { get; set; }

        public override string ToBodyString()
        {
            if (DocumentDeleteOnTopFavourites != null)
            {
                // The document is both the receiver and the argument of Serialize, and ToString on
                // the result gives the body text.
                return this.DocumentDeleteOnTopFavourites.Serialize(DocumentDeleteOnTopFavourites).ToString();
            }
            return base.ToBodyString();
        }
    }

    public class DeleteOnTopFavouritesResult : RequestResult<BTAHttpResponseDeleteOnTopFavourites>
    {
        public DeleteOnTopFavouritesResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        /// <summary>
        /// Called from inside the base constructor, before this class's constructor body runs, so
        /// it must depend only on its argument and not on fields of this class.
        /// </summary>
        protected override BTAHttpResponseDeleteOnTopFavourites GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseDeleteOnTopFavourites(httpResponse);
        }
    }

    /// <summary>
    /// Declares no query or body members of its own, so the request shape comes entirely from
    /// ApplicationAreaSpecificRequestParameters.
    /// </summary>
    public class GetOnTopFavouritesRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetOnTopFavouritesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }

    public class GetOnTopFavouritesResult : RequestResult<BTAHttpResponseGetOnTopFavourites>
    {
        public GetOnTopFavouritesResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseGetOnTopFavourites GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetOnTopFavourites(httpResponse);
        }
    }

    public class SetOnTopFavouritesRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public SetOnTopFavouritesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
          : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// Optional body document, serialized by ToBodyString. When it is null, the base body is
        /// sent.
        /// </summary>
        public BTADocSetOnTopFavourites DocumentSetOnTopFavourites { get; set; }

        public override string ToBodyString()
        {
            if (DocumentSetOnTopFavourites != null)
            {
                // Same self-serialization as the delete request: Serialize is given the document
                // it is called on.
                return this.DocumentSetOnTopFavourites.Serialize(DocumentSetOnTopFavourites).ToString();
            }
            return base.ToBodyString();
        }
    }

    public class SetOnTopFavouritesResult : RequestResult<BTAHttpResponseSetOnTopFavourites>
    {
        public SetOnTopFavouritesResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        /// <summary>
        /// Runs during RequestResult construction, and its return value becomes Response.
        /// </summary>
        protected override BTAHttpResponseSetOnTopFavourites GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseSetOnTopFavourites(httpResponse);
        }
    }
}
