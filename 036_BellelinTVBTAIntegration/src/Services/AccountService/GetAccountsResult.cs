/*
 * Adapts backend account replies into the TV layer's accounts list. One constructor takes a
 * multi-account user-info reply and converts its account list. Another takes a single account-info
 * reply and wraps its one converted account in a one-element array. Both run the shared generic
 * ConvertToError first and fill Accounts only when it returns null. A third constructor carries an
 * error alone with no HTTP response.
 */
#region Using Directives

using System;
using Bellelin.BTA.Services;
using Bellelin.TV.Services.AccountService.Base;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

#endregion

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    public class GetAccountsResult : Bellelin.TV.Services.AccountService.Base.GetAccountsResult
    {
        #region Constructors

        protected internal GetAccountsResult(Bellelin.BTA.Services.TaskBased.GetUserAccountInfoResult result)
            : base(new HttpResponse[]{result?.Response?.HttpResponse})
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            this.Error = this.ConvertToError<BTAHttpResponseGetUserAccountInfo>(result);
            if (this.Error == null)
            {
                this.Accounts = TV.BTAIntegration.Converters.ConverterFactory.AccountConverter.Convert(result.Response.BTAResponse?.UserAccountInfos);
            }
        }

        protected internal GetAccountsResult(Bellelin.TV.DataModel.Error error)
            : base(new HttpResponse[]{})
        {
            Error = error;
        }

        /// <summary>
        /// ManagedNetworkAccountService uses this constructor when its single-account call has to
        /// answer the list-shaped GetAccounts query.
        /// </summary>
        public GetAccountsResult(Bellelin.BTA.Services.TaskBased.GetAccountInfoResult result)
            : base(new HttpResponse[]{result?.Response?.HttpResponse})
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            this.Error = this.ConvertToError<BTAHttpResponseGetAccountInfo>(result);
            if (this.Error == null)
            {
                // The array always holds exactly one element, whatever the converter returns for a
                // missing AccountInfo.
                this.Accounts = new[] { TV.BTAIntegration.Converters.ConverterFactory.AccountConverter.Convert(result.Response.BTAResponse?.AccountInfo) };
            }
        }

        #endregion

        #region Private and Internal Methods

        /// <summary>
        /// Generic over the reply type so both reply constructors share it. An error is produced
        /// only when the response reports IsError. In that case the converted backend error is
        /// nested as InnerError of a new Error rather than returned directly. Otherwise the method
        /// returns null, which the callers treat as success.
        /// </summary>
        protected virtual Bellelin.TV.DataModel.Error ConvertToError<T>(RequestResult<T> result) where T : BTABaseHttpResponse
        {
            Bellelin.TV.DataModel.Error error = null;

            if (result.Response.IsError)
            {
                error = new Bellelin.TV.DataModel.Error { InnerError = TV.BTAIntegration.Converters.ConverterFactory.ErrorConverter.Convert(result.Response.Error) };
            }

            return error;
        }

        #endregion
    }
}
