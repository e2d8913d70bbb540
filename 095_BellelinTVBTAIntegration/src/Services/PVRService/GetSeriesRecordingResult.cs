using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <seealso cref="Bellelin.TV.Services.PVRService.IGetSeriesRecordingResult" />
    internal class GetSeriesRecordingResult : Bellelin.TV.Services.HttpBaseResult, Bellelin.TV.Services.PVRService.IGetSeriesRecordingResult
    {
        /// <summary>
        /// Gets the series recordings.
        /// </summary>
        /// <value>The SeriesRecordings.</value>
        public ICollection<ISeriesDetailDataModel> SeriesRecordings { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetSeriesRecordingResult" /> class.
        /// </summary>
        /// <param name="ea">The RequestResult.</param>
        /// <exception cref="System.ArgumentNullException">ea</exception>
        public GetSeriesRecordingResult(GetSeriesRecordingListResult ea)
            : base(ea?.Response.HttpResponse)
        {
            // The base constructor has already been given a null-safe response, so this is where a
            // null argument throws.
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            // SeriesRecordings is filled only when this conversion yields no error.
            Error = ConvertToError(ea);

            if (Error == null)
            {
                SeriesRecordings = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetSeriesRecordingResult"/> class.
        /// </summary>
        /// <param name="error">The error.</param>
        public GetSeriesRecordingResult(Error error)
            : base(Array.Empty<HttpResponse>())
        {
            // Carries only the given error, with an empty HTTP response list and SeriesRecordings
            // left unset.
            Error = error;
        }


        /// <summary>
        /// Converts to error.
        /// </summary>
        /// <param name="ea">The RequestResult.</param>
        /// <returns>Error.</returns>
        public virtual Error ConvertToError(GetSeriesRecordingListResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the valid response.
        /// </summary>
        /// <param name="ea">The EA.</param>
        /// <returns>ICollection&lt;ISeriesDetailDataModel&gt;.</returns>
        public virtual ICollection<ISeriesDetailDataModel> ConvertValidResponse(GetSeriesRecordingListResult ea)
        {
            // SeriesRecordingList may reach the converter as null when the back end sent no body.
            return BTAModelvsComponentModelConverter.Convert(ea.Response.BTAResponse?.SeriesRecordingList);
        }
    }
}
