using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using Error = Bellelin.TV.DataModel.Error;
using BTAError = Bellelin.BTA.Model.Error;
using Bellelin.TV.Services.PVRService.Base;


namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Provides the result of a <see cref="Bellelin.TV.Services.PVRService.IPVRService.UpdateRecording"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.PVRService.Base.UpdateRecordingResult" />
    public class UpdateRecordingResult : Bellelin.TV.Services.PVRService.Base.UpdateRecordingResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateRecordingResult"/> class.
        /// </summary>
        /// <param name="result">The <see cref="Bellelin.BTA.Services.TaskBased.UpdateRecordingResult"/>.</param>
        /// /// <param name="recording">The updated recording</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="result" /> is null.</exception>
        protected internal UpdateRecordingResult(Bellelin.BTA.Services.TaskBased.UpdateRecordingResult result, IRecordingDataModel recording)
			: base(new[] { result.Response.HttpResponse })
		{
			if (result == null) {
				throw new ArgumentNullException("result");
			}

            // The converted error decides the outcome: a null result means success, and only then
            // is the recording published.
            Error = ConvertToError(result);

            // On failure, Recording keeps its default, so callers must check Error before reading
            // it.
            if (Error == null) {
                Recording = recording;
            }
        }

        /// <summary>
        /// Converts the HTTP response in the ResultModel format to an <see cref="Error"/>.
        /// </summary>
        /// <param name="result">The <see cref="Bellelin.BTA.Services.TaskBased.UpdateRecordingResult"/>.</param>
        protected virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.UpdateRecordingResult result)
        {
            // Only the SDK error part of the response is read here. The payload is ignored because
            // the updated recording comes from the caller.
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
    }
}
