/*
 * Turns BTA consent responses into TV service results. Each result wraps the raw HTTP response
 * through HttpBaseResult and converts the BTA error with ConverterFactory.ErrorConverter. The get
 * result converts the consent list only when no error came back, and a second constructor builds
 * an error-only result.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.ConsentManagementService;
using System;
using System.Collections.Generic;
using System.Text;
using Bellelin.BTA.Services;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services
{
    internal class GetConsentsResult : HttpBaseResult, IGetConsentsResult
    {
        /// <summary>
        /// Stays null when the response carried an error.
        /// </summary>
        public virtual ICollection<IConsentDataModel> Consents { get; set; }

        public GetConsentsResult(Bellelin.BTA.Services.GetConsentsResult ea) : base(ea.Response.HttpResponse)
        {
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            // Error is set first, so that the consent conversion runs only for successful
            // responses.
            this.Error = ConvertToError(ea);

            if(this.Error == null)
            {
                this.Consents = this.ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Used when there is no BTA response to wrap; the base receives an empty array of HTTP
        /// responses.
        /// </summary>
        public GetConsentsResult(Error error) : base(Array.Empty<HttpResponse>())
        {
            this.Error = error;
        }

        public virtual Error ConvertToError(Bellelin.BTA.Services.GetConsentsResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        public virtual ICollection<IConsentDataModel> ConvertValidResponse(Bellelin.BTA.Services.GetConsentsResult ea)
        {
          // Casting ConsentConverter to this IConverter interface selects its conversion from
          // BTAResponseGetConsents to a consent collection.
          return ((IConverter<Bellelin.BTA.Model.BTAResponseGetConsents, ICollection<IConsentDataModel>>)ConverterFactory.ConsentConverter).Convert(ea.Response.BTAResponse);
        }
    }

    internal class SetConsentResult : HttpBaseResult, ISetConsentResult
    {
        protected internal SetConsentResult(Bellelin.BTA.Services.SetConsentResult result) : base(result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            // Setting a consent returns no data, so only the converted error is kept.
            this.Error = ConvertToError(result);
        }

        protected virtual Error ConvertToError(Bellelin.BTA.Services.SetConsentResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
    }
}
