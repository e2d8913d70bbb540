/*
 * Builds a parental-control settings result from an account-info response. The error is converted
 * first, and the settings are converted only when there is no error. Both steps are virtual so
 * subclasses can change them.
 */
using System;

using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;

using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetParentalControlSettingsResult : Bellelin.TV.Services.ParentalControlService.Base.GetParentalControlSettingsResult
    {
        #region Constructor

        protected internal GetParentalControlSettingsResult(GetAccountInfoResult ea) : base(ea.Response.HttpResponse)
        {
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            // The settings stay unset whenever the converted error is non-null.
            this.Error = this.ConvertToError(ea);

            if (this.Error == null)
            {
                this.ParentalControlSettings = this.ConvertValidResponse(ea);
            }
        }

        #endregion Constructor

        #region Methods

        protected virtual Error ConvertToError(GetAccountInfoResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Reads AccountInfo through a null-conditional, so the converter receives null when the
        /// BTA payload is absent.
        /// </summary>
        protected virtual IParentalControlSettings ConvertValidResponse(GetAccountInfoResult ea)
        {
            var settings = ConverterFactory.ParentalControlConverter.Convert(ea.Response.BTAResponse?.AccountInfo);
            return settings;
        }

        #endregion Methods

    }
}
