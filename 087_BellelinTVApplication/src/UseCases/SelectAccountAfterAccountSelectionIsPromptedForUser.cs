/*
 * Handles the user choosing an account. It loads the current user, tells the application which
 * account was selected, then stores that account as the active one. If any step throws,
 * WebExceptionToResponse turns the exception into the returned ResponseModel instead of letting it
 * propagate.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using System;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.TV.Application.UseCases
{
	#region Types + Aliases

	public sealed class SelectAccountAfterAccountSelectionIsPromptedForUser
	{
		#region Ctor

		public SelectAccountAfterAccountSelectionIsPromptedForUser(
			Application.Application application,
			IValueProvider<IUser> readOnlyUserProvider,
			IAccountStorage accountStorage)
		{
			_Application = application
				?? throw new ArgumentNullException(nameof(application));

			_ReadOnlyUserProvider = readOnlyUserProvider
				?? throw new ArgumentNullException(nameof(readOnlyUserProvider));

			_AccountStorage = accountStorage
				?? throw new ArgumentNullException(nameof(accountStorage));
		}

		#endregion Ctor

		#region Methods

		public async Task<ResponseModel> Execute(
			IAccount account,
			CancellationToken? cancellationToken)
		{
			// The response starts with a fresh DomainModelResult. If a step throws, the whole
			// response is replaced, so a user already loaded is not kept.
			var result = new ResponseModel { Result = new DomainModelResult() };
			try
			{
				result.User = await
					_ReadOnlyUserProvider
					.GetValue(cancellationToken)
					.ConfigureAwait(false);

				// The application is told first, so when SetActiveAccount fails the notification
				// has already happened and is not undone.
				_Application.AccountSelected(account);

				await _AccountStorage
					.SetActiveAccount(account)
					.ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				result = ex.WebExceptionToResponse<ResponseModel>();
			}

			return result;
		}

		#endregion Methods

		#region Fields

		private readonly IValueProvider<IUser> _ReadOnlyUserProvider;
		private readonly IAccountStorage _AccountStorage;
		private readonly Application.Application _Application;

		#endregion Fields

		#region ResponseModel class

		public class ResponseModel : BaseResponseModel
		{
			public IUser User { get; set; }
		}

		#endregion ResponseModel class
	}

	#endregion Types + Aliases
}
