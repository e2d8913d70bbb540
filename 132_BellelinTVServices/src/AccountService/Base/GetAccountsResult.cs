/*
 * Pairs the HTTP responses, handed unchanged to the base result, with a collection of accounts
 * that the caller fills in later.
 */
namespace Bellelin.TV.Services.AccountService.Base
{
    using System.Collections.Generic;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.DataModel;

    public class GetAccountsResult : HttpBaseResult, IGetAccountsResult
    {
        #region Constructor

        /// <summary>
        /// Because of params, a call with no arguments passes an empty array to the base.
        /// </summary>
        public GetAccountsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Null, not an empty collection, until a caller assigns it.
        /// </summary>
        public ICollection<IAccount> Accounts
        {
            get;
            set;
        }

        #endregion
    }
}
