/*
 * Pairs the HTTP responses, handed unchanged to the base result, with a collection of rentables
 * that the caller fills in later.
 */
namespace Bellelin.TV.Services.CatalogService.Base
{
    using System.Collections.Generic;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.DataModel;

    public class GetRentablesResult : HttpBaseResult, IGetRentablesResult
    {
        #region Constructor

        public GetRentablesResult(params HttpResponse[] httpResponses) : base(httpResponses)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Virtual, and null rather than an empty collection until a caller assigns it.
        /// </summary>
        public virtual ICollection<IRentable> Rentables
        {
            get;
            set;
        }

        #endregion
    }
}
