/*
 * Builds an account list result from three sources: a user-account-info response, a single
 * account-info response, or a ready Error. The two response constructors share one generic error
 * conversion. When the converted error is null, they convert the payload into Accounts.
 */
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.AccountService.Base;
using System;
using Account = Bellelin.TV.BTAIntegration.Model.Account;

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    public class GetAccountsResult : TV.Services.AccountService.Base.GetAccountsResult
    {
        #region Constructors
        protected internal GetAccountsResult(GetUserAccountInfoResult result) : base(new[] { result?.Response?.HttpResponse })
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            this.Error = this.ConvertToError(result);
            if (this.Error == null)
            {
                // The user-account-info response can hold several accounts, which the converter
                // maps into the Accounts collection in one call.
                this.Accounts = ConverterFactory.AccountConverter.Convert(result.Response.BTAResponse?.UserAccountInfos);
            }
        }

        /// <summary>
        /// Used when a failure is already known, so no HTTP responses are recorded.
        /// </summary>
        protected internal GetAccountsResult(Error error) : base(Array.Empty<HttpResponse>())
        {
            this.Error = error;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Wraps a single account in an array, so Accounts always has exactly one element on
        /// success, whatever the converter returns for that element.
        /// </summary>
        public GetAccountsResult(Bellelin.BTA.Services.GetAccountInfoResult result) : base(new[] { result?.Response?.HttpResponse })
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            this.Error = this.ConvertToError(result);
            if (this.Error == null)
            {
                this.Accounts = new Account[]
                {
                    ConverterFactory.AccountConverter.Convert(result.Response.BTAResponse?.AccountInfo),
                };
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Generic over RequestResult&lt;T&gt;, so both response types share this conversion. It
        /// returns null unless IsError is set, and the constructors treat null as success.
        /// </summary>
        protected virtual Error ConvertToError<T>(RequestResult<T> result) where T : BTABaseHttpResponse
        {
            Error error = null;

            if (result.Response.IsError)
            {
                var innerError = ConverterFactory.ErrorConverter.Convert(result.Response.Error);
                // The converted error becomes InnerError, and its Code and Details are copied to
                // the new wrapper. The converter must therefore return non-null whenever IsError
                // is true.
                error = new Error
                {
                    InnerError = innerError,
                    Code = innerError.Code,
                    Details = innerError.Details
                };

            }

            return error;
        }
        #endregion
    }
}
