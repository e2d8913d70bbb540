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
    /// Provides the result of a <see cref="IPVRService.UpdateSeriesRecording"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
    internal class UpdateSeriesRecordingResult : Bellelin.TV.Services.HttpBaseResult, IUpdateSeriesRecordingResult
    {
        /// <summary>
        /// Gets the updated series recording.
        /// </summary>
        /// <value>
        /// The updated series recording.
        /// </value>
        public ISeriesDetailDataModel SeriesRecording { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="Bellelin.BTA.Services.TaskBased.UpdateSeriesRecordingResult"/>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public UpdateSeriesRecordingResult(Bellelin.BTA.Services.TaskBased.UpdateSeriesRecordingResult ea)
            : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null) {
                throw new ArgumentNullException("ea");
            }

            // The error is converted before the payload, so a failure never reaches the series
            // converter.
            Error = ConvertToError(ea);

            if (Error == null) {
                // SeriesRecording stays null when an error was reported.
                SeriesRecording = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="error">The BTA SDK Error.</param>
        public UpdateSeriesRecordingResult(Error error)
            : base(new HttpResponse[] { })
        {
            // This path has no HTTP exchange, so the base receives an empty response array.
            Error = error;
        }
        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="Bellelin.BTA.Services.TaskBased.UpdateSeriesRecordingResult"/>.</param>
        public virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.UpdateSeriesRecordingResult ea)
        {
            // A null return from the error converter is the success signal.
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the response received from the BTA SDK to a model provided by the bta integration layer (see <see cref="ISeriesDetailDataModel"/>
        /// Is invoked by the constructor only when the request is successful.
        /// </summary>
        /// <param name="ea">The <see cref="Bellelin.BTA.Services.TaskBased.UpdateSeriesRecordingResult"/>.</param>
        /// <returns>Returns a <see cref="ISeriesDetailDataModel"/>.</returns>
        public virtual ISeriesDetailDataModel ConvertValidResponse(Bellelin.BTA.Services.TaskBased.UpdateSeriesRecordingResult ea)
        {
            // The updated series is read from the response. A missing payload passes null to the
            // converter.
            return BTAModelvsComponentModelConverter.Convert(
                    ea.Response.BTAResponse?.Series);
        }
    }
}
