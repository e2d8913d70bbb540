/*
 * Registration-update result holding only an error, converted from the BTA update response or
 * supplied directly. The conversion constructor is public, while the error-only one is protected
 * internal.
 */
using System;

using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.Services.DeviceManagementService;

using Error = Bellelin.TV.DataModel.Error;


namespace Bellelin.TV.BTAIntegration.Services
{
    public class UpdateDrmClientRegistrationResult : Bellelin.TV.Services.DeviceManagementService.Base.UpdateDrmClientRegistrationResult
    {
        #region Constructor

        public UpdateDrmClientRegistrationResult(Bellelin.BTA.Services.TaskBased.UpdateDrmClientRegistrationResult result) : base(result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            // No payload is converted; a null Error after this step marks success.
            this.Error = this.ConvertToError(result);
        }

        /// <summary>
        /// Used when an error is already known; the base receives an empty HTTP response array.
        /// </summary>
        protected internal UpdateDrmClientRegistrationResult(Error error) : base(new Bellelin.Core.HTTP1_1.HttpResponse[0])
        {
            this.Error = error;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Maps the response's BTA error through the shared factory converter.
        /// </summary>
        protected internal Error ConvertToError(Bellelin.BTA.Services.TaskBased.UpdateDrmClientRegistrationResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        #endregion Methods
    }
}
