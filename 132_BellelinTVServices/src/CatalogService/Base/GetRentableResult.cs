/*
 * Pairs the HTTP responses, handed unchanged to the base result, with one rentable item that the
 * caller fills in later.
 */
namespace Bellelin.TV.Services.CatalogService.Base
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.DataModel;

    public class GetRentableResult : HttpBaseResult, IGetRentableResult
    {
        #region Constructor

        public GetRentableResult(params HttpResponse[] httpResponses) : base(httpResponses)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Virtual, so a subclass may override it, and null until a caller assigns it.
        /// </summary>
        public virtual IRentable Rentable
        {
            get;
            set;
        }

        #endregion
    }
}
