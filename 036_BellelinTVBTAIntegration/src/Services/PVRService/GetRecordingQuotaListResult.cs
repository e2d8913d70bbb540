using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Result of fetching the recording quota list: holds the converted back-end error or, on
    /// success, the quota items.
    /// </summary>
    public class GetRecordingQuotaListResult : TV.Services.PVRService.Base.GetRecordingQuotaListResult
    {
        protected internal GetRecordingQuotaListResult(Bellelin.BTA.Services.TaskBased.GetRecordingQuotaResult result) : base(result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }
            this.Error = this.ConvertToError(result);
            // The quota list is only filled when the back end reported no error; otherwise it
            // keeps the base class value.
            if (this.Error == null)
            {
                this.RecordingQuotaList = this.ConvertValidResponse(result);
            }
        }

        /// <summary>
        /// Get the error of the <see cref="GetRecordingQuotaListResult"/>
        /// </summary>
        /// <param name="result">Result of the BTA operation</param>        
        /// <returns>Error of the <see cref="GetRecordingQuotaListResult"/>. If no error, return null</returns>
        protected virtual TV.DataModel.Error ConvertToError(GetRecordingQuotaResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        /// <summary>
        /// Convert the valid BTA response to <see cref="GetRecordingQuotaListResult"/>
        /// </summary>
        /// <param name="result">Result of the BTA operation</param>        
        /// <returns>Collection of <see cref="TV.DataModel.IRecordingQuotaDataModel"/></returns>
        protected virtual System.Collections.Generic.ICollection<TV.DataModel.IRecordingQuotaDataModel> ConvertValidResponse(Bellelin.BTA.Services.TaskBased.GetRecordingQuotaResult result)
        {
            // The cast picks the list-to-list conversion of the shared converter. A missing
            // response or body passes null to the converter.
            return ((IConverter<List<T_RecordingQuota>, List<TV.DataModel.IRecordingQuotaDataModel>>)ConverterFactory.RecordingQuotaConverter).Convert(result.Response?.BTAResponse?.RecordingQuotas);
        }
    }
}
