using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using Bellelin.TV.Services.PVRService;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Provides the result of a <see cref="Bellelin.TV.Services.PVRService.IPVRService.ScheduleSeriesRecording"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
    internal class ScheduleSeriesRecordingResult : Bellelin.TV.Services.HttpBaseResult, IScheduleSeriesRecordingResult
    {
        /// <summary>
        /// Gets the series recording.
        /// </summary>
        /// <value>
        /// The series recording.
        /// </value>
        public ISeriesDetailDataModel SeriesRecording { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="AddSeriesRecordingResult"/>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public ScheduleSeriesRecordingResult(AddSeriesRecordingResult ea)
            : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null)
            {
                throw new ArgumentNullException("ea");
            }

            // The error is converted first, so the payload is read only on success.
            Error = ConvertToError(ea);

            if (Error == null)
            {
                // SeriesRecording stays null when the back end reported an error.
                SeriesRecording = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="error">The BTA SDK Error.</param>
        public ScheduleSeriesRecordingResult(Error error)
            : base(new HttpResponse[] { })
        {
            // This is for failures without an HTTP exchange, so the response array is empty.
            Error = error;
        }
        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="AddSeriesRecordingResult"/>.</param>
        public virtual Error ConvertToError(AddSeriesRecordingResult ea)
        {
            // A null return from the converter marks success.
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the response received from the BTA SDK to a model provided by the bta integration layer (see <see cref="ISeriesDetailDataModel"/>
        /// Is invoked by the constructor only when the request is successful.
        /// </summary>
        /// <param name="ea">The <see cref="AddSeriesRecordingResult"/>.</param>
        /// <returns>Returns a <see cref="ISeriesDetailDataModel"/>.</returns>
        public virtual ISeriesDetailDataModel ConvertValidResponse(AddSeriesRecordingResult ea)
        {
            // The series comes from the response's Series field. A missing payload yields a null
            // argument to the converter.
            return BTAModelvsComponentModelConverter
                .Convert(
                ea.Response.BTAResponse?.Series);
        }
    }
}
