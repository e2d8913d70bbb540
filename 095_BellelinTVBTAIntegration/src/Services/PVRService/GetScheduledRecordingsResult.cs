using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Mapping.Extensions;
using Bellelin.TV.DataModel;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <seealso cref="Bellelin.TV.Services.PVRService.IGetScheduledRecordingsResult" />
    internal class GetScheduledRecordingsResult : Bellelin.TV.Services.HttpBaseResult, Bellelin.TV.Services.PVRService.IGetScheduledRecordingsResult
    {
        /// <summary>
        /// Gets the recordings.
        /// </summary>
        /// <value>The IRecordingDataModel type.</value>
        public virtual ICollection<IRecordingDataModel> Recordings { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetScheduledRecordingsResult"/> class.
        /// </summary>
        /// <param name="ea">The Get Recording List RequestResult.</param>
        /// <exception cref="System.ArgumentNullException">ea</exception>
        public GetScheduledRecordingsResult(GetRecordingListResult ea)
            : base(ea?.Response.HttpResponse)
        {
            // Null is rejected only after the base constructor has run with a null response.
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }

            // The error takes precedence. Recordings are converted only when the back end reported
            // none.
            Error = ConvertToError(ea);

            if (Error == null)
            {
                Recordings = ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetScheduledRecordingsResult" /> class.
        /// </summary>
        /// <param name="error">The error.</param>
        public GetScheduledRecordingsResult(Error error)
            : base(Array.Empty<HttpResponse>())
        {
            // Failure-only result with no HTTP response and Recordings left unset.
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
            // Scheduled recordings are read from the same RecordingHistory field as recorded ones.
            // The two results differ only in their interface.
            return ((Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_RecordingHistory, ICollection<IRecordingDataModel>>)ConverterFactory.RecordingsConverter).Convert(ea.Response.BTAResponse?.RecordingHistory);
        }
    }
}
