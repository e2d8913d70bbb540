/*
 * Moves one recording and the recordings related to it into long-term conservation for the current
 * user, and collects the updated copies in a response. Execute reads the user and then asks the
 * recording service for related recordings that meet a minimum completeness filter. It puts the
 * requested recording first and passes the list to ConvertRecordings. ConvertRecordings updates
 * finished recordings one at a time, in list order, and skips unfinished ones. It stops at the
 * first update that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IRecordingService _RecordingService;

        public MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser(
            IValueProvider<IUser> userProvider,
            IRecordingService recordingService)
        {
            this._UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            this._RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        /// <summary>
        /// Recordings stays null if the user lookup or the related-recordings lookup fails or
        /// throws, because the list is only created inside ConvertRecordings.
        /// </summary>
        public async Task<ResponseModel> Execute(
            UpdateRecordingParameters recordingParameters,
            CancellationToken? cancellationToken)
        {
            ResponseModel result = new ResponseModel();

            try
            {
                result.User = await this._UserProvider.GetValue(cancellationToken)
                    .ConfigureAwait(false);

                IRecording recording = recordingParameters.Recording;

                // Related recordings come back in ascending order. A failed lookup is reported as
                // the error, and any exception from this goes to the catch below.
                var relatedResult = await _RecordingService.GetRelatedRecordings(
                        RecordingsFilter.HasMinimumCompleteness,
                        recordingParameters.Recording,
                        SortDirection.Ascending,
                        cancellationToken)
                    .ConfigureAwait(false);
                if (!relatedResult.IsSuccessful)
                {
                    result.Error = relatedResult.Error;
                    return result;
                }
                List<IRecording> relatedRecordings = relatedResult.Result.ToList();

                // Index 0 makes the requested recording the first one converted, ahead of the
                // related ones.
                relatedRecordings.Insert(0, recording);

                // A copy is passed because ConvertRecordings removes items from the list as it
                // consumes them.
                await this.ConvertRecordings(result, relatedRecordings.ToList(), cancellationToken)
                    .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // This also catches exceptions from ConvertRecordings, so any recordings already
                // added stay in Recordings alongside the error.
                result.Error = ex.WebExceptionToResult<ICollection<IRecording>>().Error;
            }

            return result;
        }

        /// <summary>
        /// Each call converts one finished recording and then recurses on what is left. Example:
        /// with [A finished, B unfinished, C finished], A is updated first. The next call skips B
        /// and updates C. The last call finds an empty list and returns. The recursion depth equals
        /// the number of successful updates.
        /// </summary>
        private async Task ConvertRecordings(ResponseModel responseModel, IList<IRecording> recordings, CancellationToken? cancellationToken)
        {
            if (responseModel.Recordings == null)
            {
                responseModel.Recordings = new List<IRecording>();
            }

            IRecording recording = null;
            // This drops leading unfinished recordings. It ends either on a finished recording or
            // when the list is empty.
            while (recording?.IsRecordingFinished != true && recordings.Count > 0)
            {
                // take the first recording to process
                recording = recordings.FirstOrDefault();
                recordings.RemoveAt(0);
            }

            // recording is unfinished only when the list ran out without a finished one, and that
            // ends the recursion.
            if (recording?.IsRecordingFinished == true)
            {
                recording.LTCType = LTCType.LongTermConservation;

                IDomainModelResult<IRecording> result = await _RecordingService
                    .UpdateRecording(recording, cancellationToken)
                    .ConfigureAwait(false);

                // A failed update ends the run, and recordings updated earlier are not rolled
                // back.
                if (result.IsSuccessful == false)
                {
                    responseModel.Error = result.Error;
                }
                else
                {
                    responseModel.Recordings.Add(result.Result);

                    await this.ConvertRecordings(responseModel, recordings, cancellationToken)
                        .ConfigureAwait(false);
                }
            }
        }

        public class ResponseModel : IResult
        {
            public IUser User { get; set; }

            public ICollection<IRecording> Recordings { get; set; }

            public IError Error { get; set; }

            /// <summary>
            /// A response that holds converted recordings can still report failure if a later step
            /// set Error.
            /// </summary>
            public bool IsSuccessful => Error == null;
        }
    }
}
