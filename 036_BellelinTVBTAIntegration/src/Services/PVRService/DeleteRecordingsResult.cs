using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Logging;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.PVRService;
using Bellelin.TV.ServiceDefinition.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Result of a recording deletion: carries either the converted back-end error or the requested
    /// recordings the back end confirmed as deleted.
    /// </summary>
    internal class DeleteRecordingsResult : HttpBaseResult, IDeleteRecordingsResult
    {
        /// <summary>
        /// Recordings list that was delete
        /// </summary>
        public IEnumerable<IRecordingDataModel> Recordings { get; protected set; }

        /// <summary>
        /// Construct a <see cref="IDeleteRecordingsResult"/>
        /// </summary>
        /// <param name="deleteRecordingsResult">Result of the operation</param>
        /// <param name="recordings">Recordings list that was wanted to delete</param>
        public DeleteRecordingsResult(Bellelin.BTA.Services.TaskBased.DeleteRecordingsResult deleteRecordingsResult, params IRecordingDataModel[] recordings) : base(deleteRecordingsResult.Response.HttpResponse)
        {
            if (deleteRecordingsResult == null)
            {
                throw new ArgumentNullException("deleteRecordingsResult");
            }
            if (recordings == null)
            {
                throw new ArgumentNullException("recordings");
            }
            // An empty request is rejected, so a successful result always refers to at least one
            // requested recording.
            if (recordings.Length == 0)
            {
                throw new AggregateException("recordings is empty.");
            }
            this.Error = this.ConvertToError(deleteRecordingsResult);
            // On error, Recordings is never assigned and stays null; callers must check Error
            // first.
            if (this.Error == null)
            {
                ICollection<IRecordingDataModel> responseRecordings = this.ConvertValidResponse(deleteRecordingsResult);
                // Keeps the caller's own instances, not the converted ones, matched by Id and
                // ordered as the back end returned them. Example: requested A, B, C; back end
                // returns B, D; result is [B]. A repeated Id in the response yields a repeated
                // entry.
                this.Recordings = ((responseRecordings ?? new List<IRecordingDataModel>()).Select((IRecordingDataModel recording) => recordings.FirstOrDefault((IRecordingDataModel r) => r.Id == recording.Id)).Where((IRecordingDataModel r) => r != null)).ToList();
            }
        }

        /// <summary>
        /// Construct a <see cref="IDeleteRecordingsResult"/>
        /// </summary>
        /// <param name="error">Error that is directly returned to the caller used for the local validation of the call.</param>
        public DeleteRecordingsResult(Error error) : base()
        {
            // Used for local validation failures; Recordings stays null.
            this.Error = error;
        }

        /// <summary>
        /// Get the error of the <see cref="IDeleteRecordingsResult"/>
        /// </summary>
        /// <param name="deleteRecordingsResult">Result of the operation</param>        
        /// <returns>Error of the <see cref="IDeleteRecordingsResult"/>. If no error, return null</returns>
        protected virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.DeleteRecordingsResult deleteRecordingsResult)
        {
            return ConverterFactory.ErrorConverter.Convert(deleteRecordingsResult.Response.Error);
        }

        /// <summary>
        /// Convert the BTA response to collection of <see cref="IRecordingDataModel"/>
        /// </summary>
        /// <param name="deleteRecordingsResult">BTA DeleteRecordings result</param>
        /// <returns>Collection of <see cref="IRecordingDataModel"/>. Null if there is no result in BTA.</returns>
        protected virtual ICollection<IRecordingDataModel> ConvertValidResponse(Bellelin.BTA.Services.TaskBased.DeleteRecordingsResult deleteRecordingsResult)
        {
            return BTAModelvsComponentModelConverter.Convert(deleteRecordingsResult.Response.BTAResponse?.Recordings);
        }
    }
}
