/*
 * Contract for request parameters: ToQueryString returns the query without a leading "?", which
 * RequestFactory adds, and an empty ToBodyString means no payload.
 */
using Bellelin.Core;
using Bellelin.TV.AppRating.Model;

namespace Bellelin.TV.AppRating.Services
{
    using Bellelin.Core.HTTP1_1;
    /// <summary>
    /// Base class for Request Parameters.
    /// </summary>
    public abstract class RequestParametersBase : IParameters
    {
        #region Methods

        public abstract string ToQueryString();

        #endregion Methods
        protected string _bodyString;
        public abstract string ToBodyString();
    }
}
