using System;
using System.Linq;
using System.Text;

using Bellelin.BTA.Bridge.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ParentalControlService.Base;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    /// Abstraction of the result of the GetParentalControlSettings business method.
    /// </summary>
    public class GetParentalControlSettingsResult : Bellelin.TV.Services.ParentalControlService.Base.GetParentalControlSettingsResult
    {
        /// <summary>
        /// This is calls when we receive a (valid) response from the BTA.
        /// </summary>
        protected internal GetParentalControlSettingsResult (BTA.Services.GetAccountInfoResult ea)
            : base (new HttpResponse [] { ea.Response.HttpResponse })
        {
            if (ea == null) throw new ArgumentNullException ("ea");

                // ParentalControlSettings is converted only when the error converter returns null.
                // On failure it stays unset.
                Error = ConvertToError (ea);
                if (Error == null) 
                {
                    ParentalControlSettings = ConvertValidResponse (ea);
                }
        }

        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this.
        /// </summary>
        protected virtual Error ConvertToError (BTA.Services.GetAccountInfoResult ea)
        {
            // The error part of the account-info reply decides whether the settings are read at
            // all.
            return ConverterFactory.ErrorConverter.Convert (ea.Response.Error);
        }

        /// <summary>
        /// This converts a valid response (one without error) to an IParentalControlSettings
        /// It relies on the Converter class to do this.
        /// </summary>
        protected virtual IParentalControlSettings ConvertValidResponse (BTA.Services.GetAccountInfoResult ea)
        {
            // The settings are taken from AccountInfo. A null BTAResponse hands null to the
            // parental control converter.
            return ConverterFactory.ParentalControlConverter.Convert (ea.Response.BTAResponse?.AccountInfo);
        }
    }
}
