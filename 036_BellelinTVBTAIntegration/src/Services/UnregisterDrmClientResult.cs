/*
 * Unregistration result holding only an error, converted from the BTA unregister response or
 * supplied directly.
 */
using System;

using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;

using Error = Bellelin.TV.DataModel.Error;


namespace Bellelin.TV.BTAIntegration.Services
{
    public class UnregisterDrmClientResult : Bellelin.TV.Services.DeviceManagementService.Base.UnregisterDrmClientResult
    {
        #region Constructor
        protected internal UnregisterDrmClientResult(Bellelin.BTA.Services.TaskBased.UnregisterDrmClientResult result) : base(result.Response.HttpResponse)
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
        protected internal UnregisterDrmClientResult(Error error) : base(new Bellelin.Core.HTTP1_1.HttpResponse[0])
        {
            this.Error = error;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Maps the response's BTA error through the shared factory converter.
        /// </summary>
        protected internal Error ConvertToError(Bellelin.BTA.Services.TaskBased.UnregisterDrmClientResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        #endregion Methods
    }
}
