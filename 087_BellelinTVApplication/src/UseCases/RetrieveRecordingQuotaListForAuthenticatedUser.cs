/*
 * Loads the current user and then that user's recording quotas, and returns both in a
 * ResponseModel whose Result wraps the quotas as an ICollection. The quota call takes the user
 * fetched first, so the two awaits must stay in this order. A failure in either step is caught and
 * converted into Result, so Execute reports errors through the response rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
	public sealed class RetrieveRecordingQuotaListForAuthenticatedUser
	{
		#region Properties, private fields
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IRecordingService _RecordingService;
		#endregion

        public RetrieveRecordingQuotaListForAuthenticatedUser(IValueProvider<IUser> userProvider, IRecordingService recordingService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

		public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
		{
            ResponseModel response = new ResponseModel();

			try
			{
                response.User = await this._UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
			    // response.User is passed on as returned by the provider, with no null check in
			    // between.
			    IDomainModelResult<IList<IRecordingQuota>> recordingQuotaListModelResult =
                            await this._RecordingService.GetRecordingQuotaList(response.User, cancellationToken).ConfigureAwait(false);
			    // Create rewraps the service's IList result as an ICollection so it fits the base
			    // response type. The lambda is a plain reference cast, since every IList<T> is an
			    // ICollection<T>.
			    response.Result = DomainModelResultFactory.Create(recordingQuotaListModelResult, list => (ICollection<IRecordingQuota>) list);
			}
			catch (Exception e)
			{
			    // The error result uses the same ICollection type argument as the success path, so
			    // both branches assign a value of the Result property's type.
			    response.Result = e.WebExceptionToResult<ICollection<IRecordingQuota>>();
			}
			return response;
		}

	    public class ResponseModel : ResponseModels.BaseResponseModel<ICollection<IRecordingQuota>>
	    {
	        public IUser User { get; set; }

	        /// <summary>
	        /// These shortcut properties dereference Result without a null check, unlike Recording
	        /// in the single-recording use case. They would throw NullReferenceException if Result
	        /// were null.
	        /// </summary>
	        [Obsolete("2019-10-04 Use the Result.Result instead.")]
	        public ICollection<IRecordingQuota> RecordingQuotas => Result.Result;

	        [Obsolete("2019-10-04 Use the Result.Error instead.")]
	        public IError Error => Result.Error;

	        [Obsolete("2019-10-04 Use the Result.IsSuccessful instead.")]
	        public bool IsSuccessful => Result.IsSuccessful;
	    }
	}
}
