/*
 * Marks a recording and all its related recordings for long-term conservation, one update at a
 * time. Execute drives the steps through a TaskCompletionSource and ContinueTask callbacks instead
 * of await. It loads the user, then the related recordings, and puts the given recording in front
 * of them. ConvertRecordings then calls itself after each successful update until the list runs
 * out or an update fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IRecordingService _RecordingService;

        public MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser(IReadOnlyUserProvider userProvider, IRecordingService recordingService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
        }

        public Task<ResponseModel> Execute(UpdateRecordingParameters recordingParameters)
        {
            // The returned task completes only through the TrySetResult calls made by the
            // callbacks below.
            var tcs = new TaskCompletionSource<ResponseModel>();

            var userTask = _UserProvider.GetCurrentUser();
            tcs.ContinueTask(userTask, () =>
            {
                var currentUser = userTask.Result;
                var recording = recordingParameters.Recording;

                var getRelatedRecordingsTask = _RecordingService.GetRelatedRecordings(RecordingsFilter.All, recordingParameters.Recording);
                tcs.ContinueTask(getRelatedRecordingsTask, () =>
                {
                    var result = new ResponseModel() { User = currentUser };
                    var relatedResult = getRelatedRecordingsTask.Result;
                    // A failed related-recordings query ends the operation with its Error, the
                    // user, and Recordings still null.
                    if (!relatedResult.IsSuccessful)
                    {
                        result.Error = relatedResult.Error;
                        tcs.TrySetResult(result);
                        return;
                    }
                    var relatedRecordings = relatedResult.Result.ToList();
                    // The given recording goes first, so it is the first candidate for an update.
                    relatedRecordings.Insert(0, recording);

                    ConvertRecordings(tcs, result, relatedRecordings.ToList());
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Consumes the list from the front. Each call updates at most one recording, and the next
        /// call starts only after that update succeeds.
        /// </summary>
        private void ConvertRecordings(TaskCompletionSource<ResponseModel> tcs, ResponseModel result, IList<IRecording> recordings)
        {
            // Creates the list on the first call only, so later recursive calls keep adding to it.
            if (result.Recordings == null)
            {
                result.Recordings = new List<IRecording>();
            }

            IRecording firstRecording = null;
            // Skips unfinished entries. For [A unfinished, B finished, C], this removes A and B
            // and stops with B, leaving [C].
            while (!(firstRecording?.IsRecordingFinished).GetValueOrDefault(false) && recordings.Count > 0)
            {
                firstRecording = recordings.FirstOrDefault();
                recordings.RemoveAt(0);
            }

            // If the loop ended on a finished recording it is marked and updated. Otherwise the
            // list is exhausted, for example on the call after the last recording, and the result
            // completes.
            if ((firstRecording?.IsRecordingFinished).GetValueOrDefault(false))
            {
                firstRecording.LTCType = LTCType.LongTermConservation;
            }
            else if (recordings.Count == 0)
            {
                tcs.TrySetResult(result);
                return;
            }

            var updateRecordingTask = _RecordingService.UpdateRecording(firstRecording);
            tcs.ContinueTask(updateRecordingTask, () =>
            {
                var res = updateRecordingTask.Result;
                // The first failed update stops the chain. Recordings already updated stay in
                // Recordings, and the set Error makes IsSuccessful false.
                if (!res.IsSuccessful)
                {
                    result.Error = res.Error;
                    tcs.TrySetResult(result);
                    return;
                }
                else
                {
                    // Stores the recording returned by the update, not the local instance that was
                    // changed.
                    result.Recordings.Add(res.Result);
                    ConvertRecordings(tcs, result, recordings);
                }
            });
        }

        public class ResponseModel : IResult
        {
            public IUser User { get; set; }
            public ICollection<IRecording> Recordings { get; set; }

            /// <summary>
            /// Derived solely from Error, so a response with partial Recordings but an Error
            /// reports failure.
            /// </summary>
            public bool IsSuccessful
            {
                get { return Error == null; }
            }

            public IError Error { get; set; }
        }
    }
}
