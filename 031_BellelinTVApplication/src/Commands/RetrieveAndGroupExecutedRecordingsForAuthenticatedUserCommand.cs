using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using System;
using System.Threading.Tasks;
using UseCase = Bellelin.TV.Application.UseCases.RetrieveAndGroupExecutedRecordingsForAuthenticatedUser;

namespace Bellelin.TV.Application.Commands
{
    using Core;
    using DomainModelServices;
    using TVBootIntegration.Model;
    using TVBootIntegration.Service;
    using UseCases;

    /// <summary>
    /// Default implementation of the <see cref="IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand"/> interface.
    /// </summary>
    public class RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand : IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand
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
        /// Gets an instance of an object which implements the
        /// <see cref="IValueProvider{TValue}"/> interface.
        /// </summary>
        protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

        /// <summary>
        /// Initialize new instance of <see cref="RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand"/>
        /// </summary>
        /// <param name="userProvider">The userProvider interface to access user context.</param>
        /// <param name="recordingService">The recordingService interface to access the recordings of the user.</param>
        /// <param name="timeService">The timeService interface to access the current time.</param>
        /// <param name="bootConfigurationSettingsService">The BootConfigurationSettingsService interface to access ClientProfileInformationProvider.</param>
        /// <param name="clientProfileInformationProvider">The ClientProfileInformationProvider interface to access user clientProfileInformation.</param>
        public RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(IReadOnlyUserProvider userProvider,
            IRecordingService recordingService,
            IReadOnlyTimeService<Task<DateTime>> timeService,
            IBootConfigurationSettingsService bootConfigurationSettingsService,
            IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            // Only the client profile provider is checked for null here; the other four
            // dependencies are stored unchecked and only fail when the use case uses them.
            UserProvider = userProvider;
            RecordingService = recordingService; 
            TimeService = timeService;
            BootConfigurationSettingsService = bootConfigurationSettingsService;
            ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        #region IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand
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
		/// <returns> a task with a list of grouped recordings of type <value cref="UseCase.ResponseModel.SuccessfulResponse"/> or <value cref="UseCase.ResponseModel.FailedResponse"/> </returns>
		public Task<UseCase.ResponseModel> Execute(GetRecordingsFilterParameters filterOptions)
		{
			// A new use case is built on every call, so no grouping or filter state is kept
			// between executions.
			return new UseCase(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService, ClientProfileInformationProvider).Execute(filterOptions);
		}
		#endregion
	}
}
