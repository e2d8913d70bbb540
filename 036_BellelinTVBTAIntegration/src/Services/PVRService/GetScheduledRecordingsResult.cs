using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using System.Collections.Generic;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using Bellelin.TV.Services.PVRService;
using T_RecordingHistory = Bellelin.BTA.Model.T_RecordingHistory;
using Error = Bellelin.TV.DataModel.Error;


namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Provides the result of a <see cref="IPVRService.GetScheduledRecordings"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
    internal class GetScheduledRecordingsResult : Bellelin.TV.Services.HttpBaseResult, IGetScheduledRecordingsResult
    {
        /// <summary>
        /// Gets the recordings.
        /// </summary>
        /// <value>
        /// The recordings.
        /// </value>
        public virtual ICollection<IRecordingDataModel> Recordings { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetScheduledRecordingsResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="GetRecordingListResult"/>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public GetScheduledRecordingsResult(GetRecordingListResult ea)
            : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null) {
                throw new ArgumentNullException("ea");
            }

            // ConvertToError is virtual and called from the constructor, so an override runs
            // before any constructor body of a derived class.
            Error = ConvertToError(ea);

            if (Error == null) {
                // On failure, Recordings is left null, not empty.
                Recordings = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetScheduledRecordingsResult"/> class.
        /// </summary>
        /// <param name="error">The BTA SDK Error.</param>
        public GetScheduledRecordingsResult(Error error)
            : base(new HttpResponse[] { })
        {
            // Used when the request could not be made. No HTTP response is attached.
            Error = error;
        }
        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="GetRecordingListResult"/>.</param>
        public virtual Error ConvertToError(GetRecordingListResult ea)
        {
            // A null result here means success and allows the payload conversion.
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the response received from the BTA SDK to a model provided by the bta integration layer (see <see cref="IRecordingDataModel"/>
        /// Is invoked by the constructor only when the request is successful.
        /// </summary>
        /// <param name="ea">The <see cref="GetRecordingListResult"/>.</param>
        /// <returns>Returns a <see cref="IRecordingDataModel"/>.</returns>
        public virtual ICollection<IRecordingDataModel> ConvertValidResponse(GetRecordingListResult ea)
        {
            // Scheduled recordings are read from the same RecordingHistory field as the plain
            // recording list.
            return ConverterFactory
                .RecordingsConverter
                .Convert(ea.Response.BTAResponse?.RecordingHistory);
        }
    }
}
