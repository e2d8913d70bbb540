/*
 * Turns the BTA reply to a delete-series-recording request into an
 * IUnscheduleSeriesRecordingResult that carries only the converted error, with no series payload.
 */
using System;
using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.PVRService;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    internal class UnscheduleSeriesRecordingResult : HttpBaseResult, IUnscheduleSeriesRecordingResult
    {
        #region Constructors

        public UnscheduleSeriesRecordingResult(DeleteSeriesRecordingResult ea) : base(ea.Response.HttpResponse)
        {
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            // Error is the whole outcome, and a null Error is the success case.
            Error = ConvertToError(ea);
        }

        /// <summary>
        /// Builds a failed result with no HTTP response.
        /// </summary>
        public UnscheduleSeriesRecordingResult(Error error) : base()
        {
            Error = error;
        }

        #endregion

        #region Non-public methods

        public virtual Error ConvertToError(DeleteSeriesRecordingResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        #endregion
    }
}
