using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using Bellelin.TV.Services.PVRService;
using BTAError = Bellelin.BTA.Model.Error;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Provides the result of a <see cref="IPVRService.UnscheduleSeriesRecording"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
    internal class UnscheduleSeriesRecordingResult : Bellelin.TV.Services.HttpBaseResult, IUnscheduleSeriesRecordingResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduleSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="DeleteSeriesRecordingResult"/>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public UnscheduleSeriesRecordingResult(DeleteSeriesRecordingResult ea)
            : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null)
            {
                throw new ArgumentNullException("ea");
            }

            // This result has no payload. Success is only the absence of a converted error.
            Error = ConvertToError(ea);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduleSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="error">The BTA SDK Error.</param>
        public UnscheduleSeriesRecordingResult(Error error)
            : base(new HttpResponse[] { })
        {
            // No HTTP response is attached for errors raised before a request.
            Error = error;
        }
        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="DeleteSeriesRecordingResult"/>.</param>
        public virtual Error ConvertToError(DeleteSeriesRecordingResult ea)
        {
            // A null return means the series was unscheduled.
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }
    }
}
