using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Result of a delete request. It holds either an Error or the deleted recordings, and never
    /// both from the same response.
    /// </summary>
    internal class DeleteRecordingsResult : Bellelin.TV.Services.HttpBaseResult, Bellelin.TV.Services.PVRService.IDeleteRecordingsResult
    {
        /// <summary>
        /// Deleted recordings
        /// </summary>
        /// <value>The recordings.</value>
        public IEnumerable<IRecordingDataModel> Recordings { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRecordingsResult"/> class.
        /// </summary>
        /// <param name="deleteRecordingsResult">The delete recordings result.</param>
        /// <param name="recordings">Deleted recordings</param>
        /// <exception cref="System.ArgumentNullException">
        /// deleteRecordingsResult
        /// or
        /// recordings
        /// </exception>
        /// <exception cref="AggregateException">recordings is empty.</exception>
        public DeleteRecordingsResult(BTA.Services.DeleteRecordingsResult deleteRecordingsResult,
                                      params IRecordingDataModel[] recordings)
            : base(deleteRecordingsResult?.Response.HttpResponse)
        {
            // The base constructor has already run with a null-conditional response, so a null
            // argument only surfaces here, after base initialisation.
            if (deleteRecordingsResult == null)
            {
                throw new ArgumentNullException(nameof(deleteRecordingsResult));
            }

            if (recordings == null)
            {
                throw new ArgumentNullException(nameof(recordings));
            }
            else if (recordings.Length == 0)
            {
                // An empty recordings array is rejected here, not treated as "nothing deleted".
                // Note the exception type is AggregateException, not ArgumentException, so callers
                // catching argument errors will not see it.
                throw new AggregateException("recordings is empty.");
            }

            Error = ConvertToError(deleteRecordingsResult);

            if (Error == null)
            {
                // Runs only when the back end reported no error. The conversion reads BTAResponse
                // with a null-conditional, so a missing body is passed to the converter as null.
                var deletedRecordings = ConvertValidResponse(deleteRecordingsResult);

                // return input list and NOT the converted result (converted result has different objects then input and that is not what people expect and might cause miss-match problems that are very difficult to find!)
                Recordings = deletedRecordings.Join(inner: recordings,
                                                    outerKeySelector: (newValue) => newValue.Id,
                                                    innerKeySelector: (oldValue) => oldValue.Id,
                                                    resultSelector: (newValue, oldValue) => oldValue).ToList();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRecordingsResult"/> class.
        /// </summary>
        /// <param name="error">The error.</param>
        public DeleteRecordingsResult(Error error)
            : base(Array.Empty<HttpResponse>())
        {
            // No HTTP response is attached to a result built from an error alone.
            Error = error;
        }

        /// <summary>
        /// Converts to error.
        /// </summary>
        /// <param name="deleteRecordingsResult">The delete recordings result.</param>
        /// <returns>Error.</returns>
        protected virtual Error ConvertToError(BTA.Services.DeleteRecordingsResult deleteRecordingsResult)
        {
            // Dereferences Response without a null check, so this relies on the back-end result
            // always carrying a Response.
            return ConverterFactory.ErrorConverter.Convert(deleteRecordingsResult.Response.Error);
        }

        /// <summary>
        /// Converts the valid response.
        /// </summary>
        /// <param name="deleteRecordingsResult">The delete recordings result.</param>
        /// <returns>ICollection&lt;IRecordingDataModel&gt;.</returns>
        protected virtual ICollection<IRecordingDataModel> ConvertValidResponse(
                                                            BTA.Services.DeleteRecordingsResult deleteRecordingsResult)
        {
            return BTAModelvsComponentModelConverter.Convert(deleteRecordingsResult.Response.BTAResponse?.Recordings);
        }
    }
}
