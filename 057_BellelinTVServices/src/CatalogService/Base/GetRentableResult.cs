/*
 * Wraps one rentable item together with the HTTP responses passed to the base result; the item is
 * assigned after construction.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.CatalogService.Base.CatalogServiceClient.GetRentableAsync"/>.
    /// </summary>
    public class GetRentableResult : HttpBaseResult, IGetRentableResult
    {
        public GetRentableResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetRentableResult

        #region Rentable

        /// <summary>
        /// Virtual so a subclass can override it; null until assigned.
        /// </summary>
        public virtual IRentable Rentable { get; set; }

        #endregion

        #endregion
    }
}
