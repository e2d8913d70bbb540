/*
 * Pairs the HTTP responses, handed unchanged to the base result, with one account that the caller
 * fills in later.
 */
namespace Bellelin.TV.Services.AccountService.Base
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.DataModel;

    public class GetAccountDetailsResult : HttpBaseResult, IGetAccountDetailsResult
    {
        #region Constructor

        public GetAccountDetailsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Stays null until a caller assigns it, because the constructor never sets it.
        /// </summary>
        public IAccount Account
        {
            get;
            set;
        }

        #endregion
    }
}
