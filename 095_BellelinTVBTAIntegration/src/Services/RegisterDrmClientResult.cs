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
    /// <summary>Abstraction of the result of the RegisterDrmClient business method.</summary>
    public class RegisterDrmClientResult : Bellelin.TV.Services.DeviceManagementService.Base.RegisterDrmClientResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA
        /// </summary>
        protected internal RegisterDrmClientResult (BTA.Services.RegisterDrmClientResult result)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException ("result");

            // The reply carries no data worth keeping, so an error, or its absence, is the whole
            // result.
            Error = ConvertToError (result);
        }

        /// <summary>
        /// This is called when an error was detected by our side (so no response was received from the BTA)
        /// </summary>
        protected internal RegisterDrmClientResult (Error error)
            : base (new HttpResponse [] { })
        {
            // The error was detected locally, so there is no HTTP response and the base receives
            // an empty array.
            Error = error;
        }

        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this
        /// </summary>
        protected internal Error ConvertToError (BTA.Services.RegisterDrmClientResult result) 
        {
            // Unlike the other results, this is not virtual, so subclasses cannot change how the
            // error is converted.
            return ConverterFactory.ErrorConverter.Convert (result.Response.Error);
        }
    }
}
