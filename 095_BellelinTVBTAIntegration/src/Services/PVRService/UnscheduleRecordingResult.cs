/*
 * Builds an IUnscheduleRecordingResult from either of two BTA replies. A delete-recordings reply
 * yields the first recording it returns, converted. A stop-recording reply instead updates the
 * recording the caller supplied with the stop marker and runtime. In both cases the error is
 * converted first, and the recording is set only when that error is null.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.PVRService;
using Bellelin.TV.BTAIntegration.Model;
using RecordingDataModel = Bellelin.TV.BTAIntegration.Model.Recording;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    internal class UnscheduleRecordingResult : HttpBaseResult, IUnscheduleRecordingResult
    {
        #region IUnscheduleRecordingResult implementation

        public virtual IRecordingDataModel Recording { get; protected set; }

        #endregion


        #region Constructors

        public UnscheduleRecordingResult(Bellelin.BTA.Services.DeleteRecordingsResult ea) : base(ea.Response.HttpResponse)
        {
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            Error = ConvertToError(ea);
            if (Error != null)
            {
                return;
            }

            Recording = ConvertValidResponse(ea);
        }

        /// <summary>
        /// This path handles stopping. base() keeps no HTTP response, and recordingDataModel, a
        /// Model.Recording through the alias, is updated in place and returned as Recording.
        /// </summary>
        public UnscheduleRecordingResult(StopRecordingResult ea, RecordingDataModel recordingDataModel) : base()
        {
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            Error = ConvertToError(ea);
            if (Error != null)
            {
                return;
            }

            Recording = ConvertValidResponse(ea, recordingDataModel);
        }

        public UnscheduleRecordingResult(Error error) : base()
        {
            Error = error;
        }

        #endregion

        #region Non-public methods

        public virtual Error ConvertToError(Bellelin.BTA.Services.DeleteRecordingsResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        public virtual Error ConvertToError(StopRecordingResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        public virtual IRecordingDataModel ConvertValidResponse(Bellelin.BTA.Services.DeleteRecordingsResult ea)
        {
            // Only the first converted recording is kept, and an empty list gives null.
            return BTAModelvsComponentModelConverter.Convert(ea.Response.BTAResponse?.Recordings).FirstOrDefault();
        }

        public virtual IRecordingDataModel ConvertValidResponse(StopRecordingResult ea,
            RecordingDataModel recordingDataModel)
        {
            // This repeats the constructor's error check. Called on its own with a failed reply,
            // the method returns the recording unchanged.
            if (ea.Response.Error == null)
            {
                recordingDataModel.UserStopTimeMarker =
                    ea.Response.BTAResponse?.UserStopTimeMarker ?? default(long);
                // Runtime is the stop marker minus the recording's start marker, so a stop of 5000
                // and a start of 2000 give 3000. A missing BTAResponse counts as a stop marker of
                // 0.
                recordingDataModel.RuntimeMilliseconds = (ea.Response.BTAResponse?.UserStopTimeMarker ??
                                                         default(long)) - recordingDataModel.UserStartTimeMarker;
            }

            // The caller's own object is returned, so the caller sees the new marker and runtime
            // too. It must not be null when the reply has no error.
            return recordingDataModel;
        }

        #endregion
    }
}
