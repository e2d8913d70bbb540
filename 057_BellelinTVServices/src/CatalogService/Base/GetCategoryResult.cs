/*
 * Wraps one category together with the HTTP responses that produced it, which are handed to the
 * base result.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.CatalogService.Base.CatalogServiceClient.GetCategoryAsync"/>.
    /// </summary>
    public class GetCategoryResult : HttpBaseResult, IGetCategoryResult
    {
        public GetCategoryResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetCategoryResult

        #region Category

        /// <summary>
        /// Virtual for subclasses; stays null until a caller sets it.
        /// </summary>
        public virtual ICategory Category { get; set; }

        #endregion

        #endregion
    }
}
