/*
 * Moves a single recording into long-term conservation for the current user. Execute reads the
 * user, then changes the conservation type on the recording it was given and saves it through the
 * recording service. Every path that returns, including exceptions, wraps the outcome in a
 * DomainModelResult on the response.
 */
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Application.ResponseModels;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class MoveRecordingToLongTermConservationForAuthenticatedUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IRecordingService _RecordingService;

        public MoveRecordingToLongTermConservationForAuthenticatedUser(
            IValueProvider<IUser> userProvider,
            IRecordingService recordingService)
        {
            this._UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            this._RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        public async Task<ResponseModel> Execute(
            UpdateRecordingParameters recordingParameters,
            CancellationToken? cancellationToken)
        {
            ResponseModel result = new ResponseModel();

            try
            {
                result.User = await this._UserProvider.GetValue(cancellationToken)
                    .ConfigureAwait(false);

                // This changes the caller's own recording object, and the new type stays set even
                // if the update then fails.
                recordingParameters.Recording.LTCType = LTCType.LongTermConservation;

                IDomainModelResult<IRecording> UpdateResult = await this._RecordingService.UpdateRecording(recordingParameters.Recording, cancellationToken)
                    .ConfigureAwait(false);

                // The service result is rewrapped, keeping either the updated recording or its
                // error.
                if (UpdateResult.IsSuccessful)
                {
                    result.Result = new DomainModelResult<IRecording>(UpdateResult.Result);
                }
                else
                {
                    result.Result = new DomainModelResult<IRecording>(UpdateResult.Error);
                }
            }
            catch (Exception ex)
            {
                // An exception from the user lookup or from the update becomes an error result.
                result.Result = ex.WebExceptionToResult<IRecording>();
            }

            return result;
        }

        public class ResponseModel : BaseResponseModel<IRecording>
        {
            public IUser User { get; set; }

            /// <summary>
            /// These members read through Result, which Execute assigns before it returns.
            /// </summary>
            [Obsolete("2019-10-03 Use the Result.Result instead.")]
            public IRecording Recording => Result.Result;

            [Obsolete("2019-10-03 Use the Result.Error instead.")]
            public IError Error => Result.Error;

            [Obsolete("2019-10-03 Use the Result.IsSuccessful instead.")]
            public bool IsSuccessful => Result.IsSuccessful;
        }
    }
}
