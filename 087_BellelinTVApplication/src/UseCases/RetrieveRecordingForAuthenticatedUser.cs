/*
 * Fetches the current user and one recording by id and packs both into a ResponseModel. Execute
 * reports failures through that response instead of throwing: any exception from either call is
 * caught and turned into the response's Result, so callers inspect Result rather than catching.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
	public sealed class RetrieveRecordingForAuthenticatedUser
	{
		#region Properties, private fields
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IRecordingService _RecordingService;
		#endregion

        public RetrieveRecordingForAuthenticatedUser(IValueProvider<IUser> userProvider, IRecordingService recordingService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

		/// <summary>
		/// recordingParameters is dereferenced inside the try. A null argument is therefore caught
		/// and converted like any other failure.
		/// </summary>
		public async Task<ResponseModel> Execute(GetRecordingParameters recordingParameters, CancellationToken? cancellationToken)
		{
            ResponseModel response = new ResponseModel();

			try
			{
                // The user is fetched first. If this throws, the recording is never requested,
                // User stays null and Result holds the converted exception.
                response.User = await this._UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
			    response.Result = await this._RecordingService.GetRecording(recordingParameters.RecordingId, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
			    response.Result = e.WebExceptionToResult<IRecording>();
			}
			return response;
		}

	    public class ResponseModel : ResponseModels.BaseResponseModel<IRecording>
	    {
	        public IUser User { get; set; }

	        /// <summary>
	        /// Recording reads through Result with a null check, so it yields null when Result
	        /// itself is null.
	        /// </summary>
	        [Obsolete("2019-10-03 use the Result instead.")]
	        public IRecording Recording => Result?.Result;
	    }
	}
}
