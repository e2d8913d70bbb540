using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using System;
using System.Threading.Tasks;
using UseCase = Bellelin.TV.Application.UseCases.RetrieveAndGroupPlannedRecordingsForAuthenticatedUser;

namespace Bellelin.TV.Application.Commands
{
    using Core;
    using DomainModelServices;
    using TVBootIntegration.Model;
    using TVBootIntegration.Service;
    using UseCases;
    /// <summary>
    /// Default implementation of the <see cref="IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand"/> interface.
    /// </summary>
    public class RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand : IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand
    {
        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IReadOnlyUserProvider"/> interface.
        /// </summary>
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IRecordingService"/> interface.
        /// </summary>
        protected virtual IRecordingService RecordingService { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IReadOnlyTimeService{TReadOnlyTimeResult}"/> interface.
        /// </summary>
        protected virtual IReadOnlyTimeService<Task<DateTime>> TimeService { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IBootConfigurationSettingsService"/> interface.
        /// </summary>
        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        /// <summary>
        /// Initialize new instance of <see cref="RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand"/>
        /// </summary>
        /// <param name="userProvider">The userProvider interface to access user context.</param>
        /// <param name="recordingService">The recordingService interface to access the recordings of the user.</param>
        /// <param name="timeService">The timeService interface to access the current time.</param>
        /// <param name="bootConfigurationSettingsService">The BootConfigurationSettingsService interface to access ClientProfileInformationProvider.</param>
        /// <param name="clientProfileInformationProvider">The ClientProfileInformationProvider interface to access user clientProfileInformation.</param>
        public RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(IReadOnlyUserProvider userProvider, IRecordingService recordingService, IReadOnlyTimeService<Task<DateTime>> timeService, IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            // All five dependencies are rejected when null, so the use case built in Execute
            // always receives non-null services.
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IValueProvider{TValue}"/> interface.
        /// </summary>
        protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get;  }

        #region IRetrieveAndGroupPlannedRecordingsForAuthenticatedUser
        /// <summary>
        /// Determines if the command can be executed in the current state.
        /// </summary>
        /// <param name="input">The recording filter parameters.</param>
        /// <returns>True</returns>
        public bool CanExecute(GetRecordingsFilterParameters input)
        {
            // Always true, so any filter, including null, is handed to the use case.
            return true;
        }

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <returns> a task with a list of grouped recordings of type <value cref="RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel.SuccessfulResponse"/> or <value cref="RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel.FailedResponse"/> </returns>
		public Task<UseCase.ResponseModel> Execute(GetRecordingsFilterParameters filterOptions)
		{
			// A new use case is built on every call, so no grouping or filter state is kept
			// between executions.
			return new UseCase(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService, ClientProfileInformationProvider).Execute(filterOptions);
		}
		#endregion

	}
}
