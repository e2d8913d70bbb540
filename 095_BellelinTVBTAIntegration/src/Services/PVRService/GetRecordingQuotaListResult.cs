using System;
using System.Collections.Generic;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using BTAModel = Bellelin.BTA.Model;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <seealso cref="Bellelin.TV.Services.PVRService.Base.GetRecordingQuotaListResult" />
    /// <seealso cref="Bellelin.TV.Services.PVRService.IGetRecordingQuotaListResult" />
    public class GetRecordingQuotaListResult : Bellelin.TV.Services.PVRService.Base.GetRecordingQuotaListResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetRecordingQuotaListResult"/> class.
        /// </summary>
        /// <param name="result">The GetRecordingQuotaResult.</param>
        /// <exception cref="System.ArgumentNullException">result</exception>
        protected internal GetRecordingQuotaListResult(GetRecordingQuotaResult result)
            : base(result?.Response.HttpResponse)
        {
            // The base call above tolerates null through the ?. operator, so this check is where a
            // null result is actually rejected.
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            // The error is converted before the data, and a non-null error skips data conversion
            // entirely.
            Error = ConvertToError(result);

            if (Error == null)
            {
                // RecordingQuotaList stays unset whenever an error was converted, so callers must
                // check Error first.
                RecordingQuotaList = ConvertValidResponse(result);
            }
        }

        /// <summary>
        /// Converts to error.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>Error.</returns>
        protected virtual Error ConvertToError(GetRecordingQuotaResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
        
        /// <summary>
        /// Converts the valid response.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>Collection of recording quotas.</returns>
        protected virtual ICollection<IRecordingQuotaDataModel> ConvertValidResponse(GetRecordingQuotaResult result)
        {
            // Unlike the error path, this guards Response with ?., so a missing Response or body
            // reaches the converter as null.
            return ((IConverter<List<BTAModel.T_RecordingQuota>, List<IRecordingQuotaDataModel>>)ConverterFactory.RecordingQuotaConverter).Convert(result.Response?.BTAResponse?.RecordingQuotas);
        }
    }
}
