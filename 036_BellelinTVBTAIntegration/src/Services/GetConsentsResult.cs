/*
 * Wraps a bridge consent-read result as a client IGetConsentsResult. Its HTTP response is handed
 * to the base class, the bridge error is converted first, and the consents are converted only when
 * that conversion yields no Error. A second constructor builds a result from an Error alone, with
 * no HTTP responses.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.ConsentManagementService;

namespace Bellelin.TV.BTAIntegration.Services
{
    internal class GetConsentsResult : HttpBaseResult, IGetConsentsResult
    {
        public virtual ICollection<IConsentDataModel> Consents { get; set; }

        public GetConsentsResult(Bellelin.BTA.Services.TaskBased.GetConsentsResult ea) : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null)
                throw new ArgumentNullException(nameof(ea));


            Error = ConvertToError(ea);
            if (Error == null)
            {
                Consents = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Used when a failure is known without any response; Consents stays null.
        /// </summary>
        public GetConsentsResult(Error error) : base(new HttpResponse[0])
        {
            Error = error;
        }

        public virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.GetConsentsResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        public virtual ICollection<IConsentDataModel> ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetConsentsResult ea)
        {
            // The cast selects the converter interface that goes from the bridge consents response
            // to a collection of consent models.
            return ((IConverter<Bellelin.BTA.Model.BTAResponseGetConsents, ICollection<IConsentDataModel>>)ConverterFactory.ConsentConverter).Convert(ea.Response.BTAResponse);
        }
    }
}
