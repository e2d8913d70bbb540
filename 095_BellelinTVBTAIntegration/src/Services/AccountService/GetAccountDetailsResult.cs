/*
 * Turns a BTA account info result into an account details result. The HTTP response goes to the
 * base class, the BTA error is converted, and the account payload is converted only when there is
 * no error. A second constructor builds an error-only result that carries no HTTP responses.
 */
using System;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Services.AccountService.Base;

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    public class GetAccountDetailsResult : TV.Services.AccountService.Base.GetAccountDetailsResult
    {
        #region Constructors
        /// <summary>
        /// Base arguments are evaluated before the body runs, so the null-conditional chain keeps a
        /// null result from throwing there and the explicit check below reports it.
        /// </summary>
        protected internal GetAccountDetailsResult(GetAccountInfoResult result) : base(new[] { result?.Response?.HttpResponse })
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            this.Error = this.ConvertToError(result);
            // When an error is present Account is left unset, so callers must check Error first.
            if (this.Error == null)
            {
                this.Account = this.ConvertValidResponse(result);
            }
        }

        protected internal GetAccountDetailsResult(Error error) : base(Array.Empty<HttpResponse>())
        {
            this.Error = error;
        }
        #endregion

        #region Protected Methods
        protected virtual Error ConvertToError(GetAccountInfoResult result)
        {
            // Response is dereferenced without a check, so a non-null result must also carry a
            // non-null Response.
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual IAccount ConvertValidResponse(GetAccountInfoResult result)
        {
            return ConverterFactory.AccountConverter.Convert(result.Response.BTAResponse?.AccountInfo);
        }
        #endregion
    }
}
