/*
 * Registration result that holds only an error, converted from the BTA register response or
 * supplied directly. A second constructor uses an empty HTTP response array.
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
    public class RegisterDrmClientResult : Bellelin.TV.Services.DeviceManagementService.Base.RegisterDrmClientResult
    {
        #region Constructor
        protected internal RegisterDrmClientResult(Bellelin.BTA.Services.TaskBased.RegisterDrmClientResult result) : base(result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            // No payload is converted; success is signalled by a null Error.
            this.Error = this.ConvertToError(result);
        }

        /// <summary>
        /// Used when an error is already known; the base receives an empty HTTP response array.
        /// </summary>
        protected internal RegisterDrmClientResult(Error error) : base(new Bellelin.Core.HTTP1_1.HttpResponse[0])
        {
            this.Error = error;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Maps the response's BTA error through the shared converter factory.
        /// </summary>
        protected internal Error ConvertToError(Bellelin.BTA.Services.TaskBased.RegisterDrmClientResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        #endregion Methods
    }
}
