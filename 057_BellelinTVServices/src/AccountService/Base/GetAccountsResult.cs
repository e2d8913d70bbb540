/*
 * Carries the outcome of an accounts listing: the HTTP responses go to the base result, and the
 * account collection is assigned separately.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AccountService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.AccountService.Base.AccountServiceClient.GetAccountsAsync"/>.
    /// </summary>
    public class GetAccountsResult : HttpBaseResult, IGetAccountsResult
    {
        public GetAccountsResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetAccountsResult

        #region Accounts

        /// <summary>
        /// Null, not empty, until assigned; the setter stores whatever collection reference it
        /// receives.
        /// </summary>
        public ICollection<IAccount> Accounts { get; set; }

        #endregion

        #endregion
    }
}
