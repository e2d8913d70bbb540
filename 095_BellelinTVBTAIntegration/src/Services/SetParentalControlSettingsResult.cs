using System;
using System.Linq;
using System.Text;

using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ParentalControlService;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    /// Abstraction of the result of the SetParentalControlSettings business method.
    /// </summary>
    public class SetParentalControlSettingsResult : Bellelin.TV.Services.HttpBaseResult, ISetParentalControlSettingsResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA.
        /// </summary>
        protected internal SetParentalControlSettingsResult (BTA.Services.UpdateAccountInfoResult result)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException("result");
            
            // A set operation returns no data, so the result is just the converted error. Null
            // means the back-end accepted the settings.
            Error = ConvertToError(result);
        }
        
        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this.
        /// </summary>

        protected virtual Error ConvertToError (BTA.Services.UpdateAccountInfoResult result)
        {
            // A subclass can override this to change how back-end errors map to Error.
            return ConverterFactory.ErrorConverter.Convert (result.Response.Error);
        }
    }
}
