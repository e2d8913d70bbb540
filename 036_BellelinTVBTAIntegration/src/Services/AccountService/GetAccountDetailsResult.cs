/*
 * Adapts a backend account-info reply into the TV layer's account-details result. The constructor
 * records the HTTP response with the base class and converts the reply's error first. It converts
 * the account payload only when no error came out, so Account stays unset on failure.
 */
#region Using Directives

using System;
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
    public class GetAccountDetailsResult : Bellelin.TV.Services.AccountService.Base.GetAccountDetailsResult
    {
        #region Constructors

        /// <summary>
        /// A null result throws ArgumentNullException; the null-conditionals in the base call hand
        /// the base a null entry instead of failing before this check.
        /// </summary>
        protected internal GetAccountDetailsResult(Bellelin.BTA.Services.TaskBased.GetAccountInfoResult result)
            : base(new HttpResponse[]{result?.Response?.HttpResponse})
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            Error = ConvertToError(result);
            if (Error == null)
            {
                Account = ConvertValidResponse(result);
            }
        }

        /// <summary>
        /// Builds a result from an error alone, with no HTTP response recorded.
        /// </summary>
        protected internal GetAccountDetailsResult(Bellelin.TV.DataModel.Error error)
            : base(new HttpResponse[]{})
        {
            Error = error;
        }

        #endregion

        #region Private and Internal Methods

        protected virtual Bellelin.TV.DataModel.Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetAccountInfoResult result)
        {
            return TV.BTAIntegration.Converters.ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual IAccount ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetAccountInfoResult result)
        {
            // A missing BTAResponse passes null to the account converter rather than throwing
            // here.
            return TV.BTAIntegration.Converters.ConverterFactory.AccountConverter.Convert(result.Response.BTAResponse?.AccountInfo);
        }

        #endregion
    }
}
