/*
 * Carries the outcome of an account-details call: the HTTP responses go to the base result, and
 * the caller sets the account afterwards.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AccountService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.AccountService.Base.AccountServiceClient.GetAccountDetailsAsync"/>.
    /// </summary>
    public class GetAccountDetailsResult : HttpBaseResult, IGetAccountDetailsResult
    {
        public GetAccountDetailsResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetAccountDetailsResult

        #region Account

        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        public IAccount Account { get; set; }

        #endregion

        #endregion
    }
}
