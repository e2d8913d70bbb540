using System;
using System.Linq;
using System.Text;

using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;
using Bellelin.BTA.Bridge.Services;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>Abstraction of the result of the UpdateDrmClientRegistration business method.</summary>
    public class UpdateDrmClientRegistrationResult : Bellelin.TV.Services.DeviceManagementService.Base.UpdateDrmClientRegistrationResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA
        /// </summary>
        public UpdateDrmClientRegistrationResult (BTA.Services.UpdateDrmClientRegistrationResult result)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException ("result");

            // Only the error is taken from the reply, because there is no payload to convert.
            Error = ConvertToError (result);
        }

        /// <summary>
        /// This is called when an error was detected by our side (so no response was received from the BTA)
        /// </summary>
        protected internal UpdateDrmClientRegistrationResult (Error error)
            : base (new HttpResponse [] { })
        {
            // The error was found locally, so no HTTP response is recorded.
            Error = error;
        }

        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this
        /// </summary>
        protected internal Error ConvertToError (BTA.Services.UpdateDrmClientRegistrationResult result) 
        {
            return ConverterFactory.ErrorConverter.Convert (result.Response.Error);
        }
    }
}
