/*
 * Merges an account-info response and a global-data response into one result that carries either
 * an error or converted configuration settings. The main constructor hands both HTTP responses to
 * the base class and asks ConvertToError for an error. Only when no error is found does it run
 * ConvertValidResponse. A second constructor builds an error-only result with no HTTP responses.
 */
using System;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;

using System.Text;

namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
    public class GetAccountConfigurationSettingsResult : HttpBaseResult, IGetAccountConfigurationSettingsResult
    {
        #region Properties

        public BTAConfigurationSettings AccountConfigurationSettings {get; set;}

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new <see cref="GetAccountConfigurationSettingsResult"/> object.
        /// </summary>
        protected internal GetAccountConfigurationSettingsResult(GetAccountInfoResult accountInfoResult, GetGlobalDataResult globalDataResult)
            : base(accountInfoResult.Response.HttpResponse, globalDataResult.Response.HttpResponse)
        {
            if (accountInfoResult == null) throw new ArgumentNullException(nameof(accountInfoResult));
            if (globalDataResult == null) throw new ArgumentNullException(nameof(globalDataResult));

            // Error is decided before the settings, so AccountConfigurationSettings stays null
            // whenever Error is set.
            Error = this.ConvertToError(accountInfoResult, globalDataResult);
            if (Error == null)
            {
                this.AccountConfigurationSettings = this.ConvertValidResponse(accountInfoResult, globalDataResult);
            }
        }

        /// <summary>
        /// Instantiates a new <see cref="GetAccountConfigurationSettingsResult"/> object.
        /// </summary>
        /// <param name="error"></param>
        protected internal GetAccountConfigurationSettingsResult(Error error)
            : base(Array.Empty<HttpResponse>())
        {
            // An error-only result never gets settings, so AccountConfigurationSettings stays
            // null.
            Error = error;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// The account-info error takes precedence: if both responses carry errors, only the
        /// account-info one is converted. The method returns null when neither has an error,
        /// including when a Response is null.
        /// </summary>
        protected virtual Error ConvertToError(GetAccountInfoResult accountInfoResult, GetGlobalDataResult globalDataResult)
        {
            Error error = null;
            if (accountInfoResult.Response?.Error != null)
            {
                error = ConverterFactory.ErrorConverter.Convert(accountInfoResult.Response?.Error);
            }
            else if (globalDataResult.Response?.Error != null)
            {
                error = ConverterFactory.ErrorConverter.Convert(globalDataResult.Response?.Error);
            }

            return error;
        }

        protected virtual BTAConfigurationSettings ConvertValidResponse(GetAccountInfoResult accountInfoResult, GetGlobalDataResult globalDataResult)
        {
            var body = Encoding.UTF8.GetString(globalDataResult.Response.HttpResponse.Payload, 0, globalDataResult.Response.HttpResponse.Payload.Length);

            // The two BTA responses are paired in a tuple, account info first, because the account
            // converter takes both as a single input; a null Response leaves a null item in the
            // tuple.
            Tuple<Bellelin.BTA.Model.BTAResponseGetAccountInfo_v51, Bellelin.BTA.Model.BTAResponseGetGlobalData> responseObject = new Tuple<Bellelin.BTA.Model.BTAResponseGetAccountInfo_v51, Bellelin.BTA.Model.BTAResponseGetGlobalData>(
               accountInfoResult.Response?.BTAResponse,
               globalDataResult.Response?.BTAResponse
               );
            return ConverterFactory.AccountConverter.Convert(responseObject);
        }
        #endregion
    }
}
