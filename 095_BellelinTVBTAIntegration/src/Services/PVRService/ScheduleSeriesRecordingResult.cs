/*
 * Turns the BTA reply to an add-series-recording request into an IScheduleSeriesRecordingResult.
 * The reply's error is converted first, and only an error-free reply has its series converted into
 * SeriesRecording.
 */
using System;
using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.PVRService;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    internal class ScheduleSeriesRecordingResult : HttpBaseResult, IScheduleSeriesRecordingResult
    {
        #region IScheduleSeriesRecordingResult implementation

        /// <summary>
        /// SeriesRecording is null whenever Error is set.
        /// </summary>
        public ISeriesDetailDataModel SeriesRecording { get; protected set; }

        #endregion


        #region Constructors

        public ScheduleSeriesRecordingResult(AddSeriesRecordingResult ea) : base(ea.Response.HttpResponse)
        {
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            // Error is checked before the payload, so a failed reply's series is never converted.
            Error = ConvertToError(ea);
            if (Error != null)
            {
                return;
            }

            SeriesRecording = ConvertValidResponse(ea);
        }

        /// <summary>
        /// Builds a failed result with no HTTP response, and SeriesRecording stays null.
        /// </summary>
        public ScheduleSeriesRecordingResult(Error error) : base()
        {
            Error = error;
        }

        #endregion

        #region Non-public methods

        public virtual Error ConvertToError(AddSeriesRecordingResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        public virtual ISeriesDetailDataModel ConvertValidResponse(AddSeriesRecordingResult ea)
        {
            // A missing BTAResponse sends null to the converter rather than throwing here.
            return BTAModelvsComponentModelConverter.Convert(ea.Response.BTAResponse?.Series);
        }

        #endregion
    }
}
