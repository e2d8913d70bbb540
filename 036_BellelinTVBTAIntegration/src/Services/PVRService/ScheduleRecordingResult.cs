using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using Bellelin.TV.Services.PVRService;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Provides the result of a <see cref="IPVRService.ScheduleRecording"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
    internal class ScheduleRecordingResult : Bellelin.TV.Services.HttpBaseResult, IScheduleRecordingResult
    {
        /// <summary>
        /// Gets the scheduled recording.
        /// </summary>
        /// <value>
        /// The scheduled recording.
        /// </value>
        public virtual IRecordingDataModel Recording { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleRecordingResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="Bellelin.BTA.Services.TaskBased.AddRecordingResult"/>.</param>
        /// <param name="airing">The airing.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public ScheduleRecordingResult(AddRecordingResult ea, IAiringDataModel airing)
            : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null)
            {
                throw new ArgumentNullException("ea");
            }

            // ConvertToError and ConvertValidResponse are virtual. Overrides run during
            // construction, before any derived constructor body.
            Error = ConvertToError(ea);

            if (Error == null)
            {
                // Recording is assigned only on success. On failure it remains null.
                Recording = ConvertValidResponse(ea, airing);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleRecordingResult"/> class.
        /// </summary>
        /// <param name="error">The BTA SDK Error.</param>
        public ScheduleRecordingResult(Error error)
            : base(new HttpResponse[] { })
        {
            // No HTTP response is attached for errors detected before a request.
            Error = error;
        }

        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="AddRecordingResult"/>.</param>
        public virtual Error ConvertToError(AddRecordingResult ea)
        {
            // Only the SDK error is inspected. A null result means success.
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the response received from the BTA SDK to a model provided by the bta integration layer (see <see cref="IRecordingDataModel"/>
        /// Is invoked by the constructor only when the request is successful.
        /// </summary>
        /// <param name="ea">The <see cref="AddRecordingResult"/>.</param>
        /// <param name="airing">The airing.</param>
        /// <returns>Returns a <see cref="IRecordingDataModel"/>.</returns>
        public virtual IRecordingDataModel ConvertValidResponse(AddRecordingResult ea, IAiringDataModel airing)
        {
            // The recording is built from the response payload, which carries no airing, so the
            // scheduled airing is set on it. A missing payload passes null to the converter.
            var recording = ConverterFactory
                .RecordingConverter
                .Convert(
                    ea.Response.BTAResponse?.Recording);
            if (recording is RecordingDataModel recordingDataModel)
            {
                recordingDataModel.AiringId = airing?.Id;
                recordingDataModel.AiringObject = airing;
            }
            return recording;
        }
    }
}
