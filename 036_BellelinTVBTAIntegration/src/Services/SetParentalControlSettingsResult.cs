/*
 * Parental-control update result that only converts the BTA update response's error into the Error
 * model. The conversion step is virtual so subclasses can replace it.
 */
using System;

using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.ParentalControlService;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class SetParentalControlSettingsResult : HttpBaseResult, ISetParentalControlSettingsResult
    {
        #region Constructor

        protected internal SetParentalControlSettingsResult(UpdateAccountInfoResult result) : base(result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            // A null Error after conversion means the update succeeded; no settings are returned.
            this.Error = this.ConvertToError(result);
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Converts the response to an Error object
        /// </summary>
        /// <param name="result">The BTA response result</param>
        /// <returns>An Error object</returns>
        protected virtual Error ConvertToError(UpdateAccountInfoResult result)
        {
            // Delegates to the shared factory error converter.
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
        #endregion Methods
    }
}
