/*
 * Turns the BTA reply to an update-series-recording request into an IUpdateSeriesRecordingResult.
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
    internal class UpdateSeriesRecordingResult : HttpBaseResult, IUpdateSeriesRecordingResult
    {
        #region IUpdateSeriesRecordingResult implementation

        /// <summary>
        /// SeriesRecording is null whenever Error is set.
        /// </summary>
        public ISeriesDetailDataModel SeriesRecording { get; protected set; }

        #endregion


        #region Constructors

        /// <summary>
        /// The parameter type is fully qualified because this class shares its name with the BTA
        /// reply type.
        /// </summary>
        public UpdateSeriesRecordingResult(Bellelin.BTA.Services.UpdateSeriesRecordingResult ea) : base(ea.Response.HttpResponse)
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

            SeriesRecording = ConvertValidResponse(ea);
        }

        /// <summary>
        /// Builds a failed result with no HTTP response, and SeriesRecording stays null.
        /// </summary>
        public UpdateSeriesRecordingResult(Error error) : base()
        {
            Error = error;
        }

        #endregion

        #region Non-public methods

        public virtual Error ConvertToError(Bellelin.BTA.Services.UpdateSeriesRecordingResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        public virtual ISeriesDetailDataModel ConvertValidResponse(Bellelin.BTA.Services.UpdateSeriesRecordingResult ea)
        {
            // A missing BTAResponse sends null to the converter rather than throwing here.
            return BTAModelvsComponentModelConverter.Convert(ea.Response.BTAResponse?.Series);
        }

        #endregion
    }
}
