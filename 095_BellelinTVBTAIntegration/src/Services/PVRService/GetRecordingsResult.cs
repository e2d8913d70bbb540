using System;
using System.Collections.Generic;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Mapping.Extensions;
using Bellelin.TV.Core.RawLogging.Attributes;
using Bellelin.TV.DataModel;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
	/// <seealso cref="Bellelin.TV.Services.PVRService.IGetRecordingsResult" />
	internal class GetRecordingsResult : Bellelin.TV.Services.HttpBaseResult, Bellelin.TV.Services.PVRService.IGetRecordingsResult
    {
        /// <summary>
        /// Gets the recordings.
        /// </summary>
        /// <value>The IRecordingDataModel type.</value>
        public virtual ICollection<IRecordingDataModel> Recordings { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRecordingsResult"/> class.
        /// </summary>
        /// <param name="ea">The Get Recording List RequestResult.</param>
        /// <exception cref="System.ArgumentNullException">ea</exception>
        public GetRecordingsResult(GetRecordingListResult ea)
            : base(ea?.Response.HttpResponse)
        {
            // The base constructor receives null when ea is null. The null check only happens
            // after that call.
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            // A non-null Error means Recordings is left unset, so callers check Error before
            // reading recordings.
            Error = ConvertToError(ea);

            if (Error == null)
            {
                Recordings = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRecordingsResult" /> class.
        /// </summary>
        /// <param name="error">The error.</param>
        public GetRecordingsResult(Error error)
            : base(Array.Empty<HttpResponse>())
        {
            // Builds a failure result with an empty response list and no recordings.
            Error = error;
        }

        /// <summary>
        /// Converts to error.
        /// </summary>
        /// <param name="ea">The Get Recording List RequestResult.</param>
        /// <returns>Error.</returns>
        public virtual Error ConvertToError(GetRecordingListResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the valid response.
        /// </summary>
        /// <param name="ea">The Get Recording List RequestResult.</param>
        /// <returns>ICollection&lt;IRecordingDataModel&gt;.</returns>
        public virtual ICollection<IRecordingDataModel> ConvertValidResponse(GetRecordingListResult ea)
        {
            // Reads RecordingHistory; a missing BTAResponse passes null to the converter.
            return ((Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_RecordingHistory, ICollection<IRecordingDataModel>>)ConverterFactory.RecordingsConverter).Convert(ea.Response.BTAResponse?.RecordingHistory);
        }
    }
}
