/*
 * Pairs the HTTP responses, handed unchanged to the base result, with one category that the caller
 * fills in later.
 */
namespace Bellelin.TV.Services.CatalogService.Base
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.DataModel;

    public class GetCategoryResult : HttpBaseResult, IGetCategoryResult
    {
        #region Constructor

        public GetCategoryResult(params HttpResponse[] httpResponses) : base(httpResponses)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Virtual, so a subclass may override it, and null until a caller assigns it.
        /// </summary>
        public virtual ICategory Category
        {
            get;
            set;
        }

        #endregion
    }
}
