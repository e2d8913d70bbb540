using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using Bellelin.TV.Services.PVRService;
using BTAError = Bellelin.BTA.Model.Error;
using Error = Bellelin.TV.DataModel.Error;
using SeriesRecording = Bellelin.BTA.Model.SeriesRecording;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Provides the result of a <see cref="Bellelin.TV.Services.PVRService.IPVRService.GetSeriesRecordings"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
    internal class GetSeriesRecordingResult : Bellelin.TV.Services.HttpBaseResult, IGetSeriesRecordingResult
    {
        /// <summary>
        /// Gets the series recordings.
        /// </summary>
        /// <value>
        /// The series recordings.
        /// </value>
        public ICollection<ISeriesDetailDataModel> SeriesRecordings { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="GetSeriesRecordingListResult"/>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public GetSeriesRecordingResult(GetSeriesRecordingListResult ea)
            : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null) {
                throw new ArgumentNullException("ea");
            }

            // The error is checked before the series list is touched.
            Error = ConvertToError(ea);

            if (Error == null) {
                // SeriesRecordings stays null when an error was reported.
                SeriesRecordings = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="error">The error received from the BTA SDK.</param>
        public GetSeriesRecordingResult(Error error)
            : base(new HttpResponse[] { })
        {
            // For errors raised without a back-end call, the base gets an empty response array.
            Error = error;
        }

        /// <summary>
        /// Converts the <see cref="SeriesRecording"/> of the <see cref="SeriesRecordingScheduleCollection"/> from the BTA SDK to a model provided by the bta integration layer (see <see cref="ISeriesDetailDataModel"/>
        /// Is invoked by the constructor only when the request is successful.
        /// </summary>
        /// <param name="ea">The <see cref="GetSeriesRecordingListResult"/>.</param>
        /// <returns>Returns a <see cref="ISeriesDetailDataModel"/>.</returns>
        public virtual ICollection<ISeriesDetailDataModel> ConvertValidResponse(GetSeriesRecordingListResult ea)
        {
            // SeriesRecordingList may be null when the payload is missing. That null goes straight
            // to the converter.
            return BTAModelvsComponentModelConverter.Convert(
                ea.Response.BTAResponse?.SeriesRecordingList);
        }

        /// <summary>
        /// Converts the <see cref="BTAError"/> from the BTA SDK to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="GetSeriesRecordingListResult"/>.</param>
        public virtual Error ConvertToError(GetSeriesRecordingListResult ea)
        {
            // A null return here is the success signal used by the constructor.
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }
    }
}
