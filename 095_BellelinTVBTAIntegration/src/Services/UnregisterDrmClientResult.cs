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
    /// <summary>Abstraction of the result of the UnregisterDrmClient business method.</summary>
    public class UnregisterDrmClientResult : Bellelin.TV.Services.DeviceManagementService.Base.UnregisterDrmClientResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA
        /// </summary>
        protected internal UnregisterDrmClientResult (BTA.Services.UnregisterDrmClientResult result)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException ("result");

            // The reply carries no payload, so the result consists only of the converted error, or
            // its absence.
            Error = ConvertToError (result);
        }

        /// <summary>
        /// This is called when an error was detected by our side (so no response was received from the BTA)
        /// </summary>
        protected internal UnregisterDrmClientResult (Error error)
            : base (new HttpResponse [] { })
        {
            // The error was found on our side, so the base gets an empty response array.
            Error = error;
        }

        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this
        /// </summary>
        protected internal Error ConvertToError (BTA.Services.UnregisterDrmClientResult result) 
        {
            return ConverterFactory.ErrorConverter.Convert (result.Response.Error);
        }
    }
}
