/*
 * Pairs the HTTP responses, handed unchanged to the base result, with one account profile that the
 * caller fills in later.
 */
namespace Bellelin.TV.Services.AccountService.Base
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.DataModel;

    public class GetAccountProfileResult : HttpBaseResult, IGetAccountProfileResult
    {
        #region Constructor

        public GetAccountProfileResult(params HttpResponse[] httpResponses) : base(httpResponses)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Stays null until a caller assigns it, because the constructor never sets it.
        /// </summary>
        public IAccountProfile Profile
        {
            get;
            set;
        }

        #endregion
    }
}
