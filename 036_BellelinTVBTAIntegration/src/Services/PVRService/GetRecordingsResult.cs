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
    /// Provides the result of a <see cref="IPVRService.GetRecordings"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
    internal class GetRecordingsResult : Bellelin.TV.Services.HttpBaseResult, IGetRecordingsResult
    {
        /// <summary>
        /// Gets the recordings.
        /// </summary>
        /// <value>
        /// The recordings.
        /// </value>
        public virtual ICollection<IRecordingDataModel> Recordings { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRecordingsResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="Bellelin.BTA.Services.TaskBased.GetRecordingListResult"/>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public GetRecordingsResult(GetRecordingListResult ea)
            : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null)
            {
                throw new ArgumentNullException("ea");
            }

            // The error is converted before the payload, so a failed response never reaches the
            // recordings converter.
            Error = ConvertToError(ea);

            if (Error == null)
            {
                // Recordings stays null on failure rather than becoming an empty collection.
                Recordings = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRecordingsResult"/> class.
        /// </summary>
        /// <param name="error">The BTA SDK Error.</param>
        public GetRecordingsResult(Error error)
            : base(new HttpResponse[] { })
        {
            // No HTTP response exists for this path, so the base receives an empty array.
            Error = error;
        }

        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="GetRecordingListResult"/>.</param>
        public virtual Error ConvertToError(GetRecordingListResult ea)
        {
            // A null return from the error converter is what marks the request as successful.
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
            // The SDK's RecordingHistory list is the source. A missing payload is passed on as
            // null.
            return ConverterFactory
                .RecordingsConverter
                .Convert(ea.Response.BTAResponse?.RecordingHistory);
        }
    }
}
