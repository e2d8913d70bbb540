/*
 * Carries the outcome of a categories request, passing the HTTP responses to the base result and
 * holding the category collection that is set afterwards.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.CatalogService.Base.CatalogServiceClient.GetCategoriesAsync"/>.
    /// </summary>
    public class GetCategoriesResult : HttpBaseResult, IGetCategoriesResult
    {
        public GetCategoriesResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetCategoriesResult

        #region Categories

        /// <summary>
        /// Virtual, so a subclass may override it; null until assigned.
        /// </summary>
        public virtual ICollection<ICategory> Categories { get; set; }

        #endregion

        #endregion
    }
}
