/*
 * Holds a single rentable item or an error, built from data already converted elsewhere; neither
 * constructor records an HTTP response.
 */
#region Using Directives

using Bellelin.TV.DataModel;
using Bellelin.TV.Services.CatalogService.Base;
using Bellelin.Core.HTTP1_1;

#endregion

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    public class GetRentableResult : Bellelin.TV.Services.CatalogService.Base.GetRentableResult
    {
        #region Constructors

        /// <summary>
        /// Error stays unset here, so callers see a successful result carrying the given rentable.
        /// </summary>
        protected internal GetRentableResult(IRentable rentable)
            : base(new HttpResponse[]{})
        {
            Rentable = rentable;
        }

        protected internal GetRentableResult(Bellelin.TV.DataModel.Error error)
            : base(new HttpResponse[]{})
        {
            Error = error;
        }
        #endregion
    }
}
