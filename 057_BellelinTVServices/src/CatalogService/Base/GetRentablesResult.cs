/*
 * Holds a collection of rentable items from a catalog request, with the HTTP responses forwarded
 * to the base result through the params constructor.
 */
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.CatalogService.Base.CatalogServiceClient.GetRentablesAsync"/>.
    /// </summary>
    public class GetRentablesResult : HttpBaseResult, IGetRentablesResult
    {
        public GetRentablesResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetRentablesResult

        #region Rentables

        /// <summary>
        /// Virtual; null rather than empty until a caller assigns a collection.
        /// </summary>
        public virtual ICollection<IRentable> Rentables { get; set; }

        #endregion

        #endregion
    }
}
