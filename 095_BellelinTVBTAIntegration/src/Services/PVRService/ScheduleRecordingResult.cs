/*
 * Turns the BTA reply to an add-recording request into an IScheduleRecordingResult. The reply's
 * error is converted first. Only when that error is null is the reply's recording converted, and
 * the scheduled airing is attached to it.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.PVRService;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    internal class ScheduleRecordingResult : HttpBaseResult, IScheduleRecordingResult
    {
        #region IScheduleRecordingResult implementation
        /// <summary>
        /// Recording stays null whenever Error is set, and also when the result is built from an
        /// Error alone.
        /// </summary>
        public virtual IRecordingDataModel Recording { get; protected set; }
        #endregion

        #region Constructors

        public ScheduleRecordingResult(AddRecordingResult ea, IAiringDataModel airing) : base(ea.Response.HttpResponse)
        {
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            // Error is checked before the payload, so a failed reply never reaches the recording
            // converter.
            Error = ConvertToError(ea);
            if (Error != null)
            {
                return;
            }

            Recording = ConvertValidResponse(ea, airing);
        }

        public ScheduleRecordingResult(Error error) : base()
        {
            Error = error;
        }

        #endregion

        #region Non-public methods

        public virtual Error ConvertToError(AddRecordingResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        public virtual IRecordingDataModel ConvertValidResponse(AddRecordingResult ea, IAiringDataModel airing)
        {
            // BTAResponse can be null, and the null is passed to the converter as it is. The reply
            // carries no airing, so the scheduled airing is set on the converted recording.
            var recording = ((Bellelin.Core.Conversion.IConverter<T_RecordingResponse, IRecordingDataModel>)ConverterFactory.RecordingConverter).Convert(ea.Response.BTAResponse?.Recording);
            // Only a concrete RecordingDataModel gets the airing fields. Any other
            // IRecordingDataModel, or null, is returned as the converter produced it.
            if (recording is RecordingDataModel recordingDataModel)
            {
                // A null airing leaves AiringId null as well.
                recordingDataModel.AiringId = airing?.Id;
                recordingDataModel.AiringObject = airing;
            }
            return recording;
        }

        #endregion
    }
}
