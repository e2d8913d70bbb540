using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.Base;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using System.Linq;
using Bellelin.TV.Services.PVRService;
using BTAError = Bellelin.BTA.Model.Error;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Provides the result of a <see cref="IPVRService.UnscheduleRecording"/> task as a model provided by the BTA SDK.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
    internal class UnscheduleRecordingResult : Bellelin.TV.Services.HttpBaseResult, IUnscheduleRecordingResult
    {
        /// <summary>
        /// Gets the unscheduled recording.
        /// </summary>
        /// <value>
        /// The unscheduled recording.
        /// </value>
        public virtual IRecordingDataModel Recording { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduleRecordingResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="DeleteRecordingsResult"/>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public UnscheduleRecordingResult(DeleteRecordingsResult ea)
            : base(new[] { ea.Response.HttpResponse })
        {
            if (ea == null)
            {
                throw new ArgumentNullException("ea");
            }

            // On the delete path, the recording is taken from the response, not from the caller.
            Error = ConvertToError(ea);

            if (Error == null)
            {
                // Only the first recording in the response is kept. If none are listed, Recording
                // is null even though Error is null.
                Recording = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduleRecordingResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="StopRecordingResult"/>.</param>
        /// <param name="recordingDataModel">The recording that should be unscheduled.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        public UnscheduleRecordingResult(StopRecordingResult ea, Recording recordingDataModel)
            : base(new HttpResponse[] { })
        {
            // This constructor attaches no HTTP responses to the base, unlike the delete path.
            if (ea == null)
            {
                throw new ArgumentNullException("ea");
            }

            // The stop path reports errors the same way. Only a null error lets the caller's
            // recording be updated.
            Error = ConvertToError(ea);

            if (Error == null)
            {
                // The caller's recording object is updated in place and returned, so it changes
                // even for the caller.
                Recording = ConvertValidResponse(ea, recordingDataModel);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduleRecordingResult"/> class.
        /// </summary>
        /// <param name="error">The BTA SDK Error.</param>
        public UnscheduleRecordingResult(Error error)
            : base(new HttpResponse[] { })
        {
            // Used when no request was made. No HTTP response is attached.
            Error = error;
        }

        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="DeleteRecordingsResult"/>.</param>
        public virtual Error ConvertToError(DeleteRecordingsResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="StopRecordingResult"/>.</param>
        public virtual Error ConvertToError(StopRecordingResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the response received from the BTA SDK to a model provided by the bta integration layer (see <see cref="IRecordingDataModel"/>
        /// Is invoked by the constructor only when the request is successful.
        /// </summary>
        /// <param name="ea">The <see cref="DeleteRecordingsResult"/>.</param>
        /// <returns>Returns a <see cref="IRecordingDataModel"/>.</returns>
        public virtual IRecordingDataModel ConvertValidResponse(DeleteRecordingsResult ea)
        {
            // FirstOrDefault returns null when the converted list is empty.
            return BTAModelvsComponentModelConverter.Convert(
                    ea.Response.BTAResponse?.Recordings).FirstOrDefault();
        }

        /// <summary>
        /// Converts the response received from the BTA SDK to a model provided by the bta integration layer (see <see cref="IRecordingDataModel"/>
        /// Is invoked by the constructor only when the request is successful.
        /// </summary>
        /// <param name="ea">The <see cref="StopRecordingResult"/>.</param>
        /// <param name="recordingDataModel">The recording that should be unscheduled.</param>
        /// <returns>Returns a <see cref="IRecordingDataModel"/>.</returns>
        public virtual IRecordingDataModel ConvertValidResponse(StopRecordingResult ea, Recording recordingDataModel)
        {
            // The error is re-checked here so the method is harmless if called directly on a
            // failed result.
            if (ea.Response.Error == null)
            {
                // A missing payload or stop marker becomes 0.
                recordingDataModel.UserStopTimeMarker = ea.Response.BTAResponse?.UserStopTimeMarker ?? 0;
                // The runtime is the stop marker minus the start marker. For example, a stop at
                // 90000 and a start at 30000 give 60000. If the stop marker is missing, 0 is used,
                // which gives a negative value when the start is above 0.
                recordingDataModel.RuntimeMilliseconds = (ea.Response.BTAResponse?.UserStopTimeMarker ?? 0) - recordingDataModel.UserStartTimeMarker;
            }
            
            // The same instance passed in is returned, whether or not it was changed.
            return recordingDataModel;
        }
    }
}
