/*
 * Exposes the planned-recordings grouping use case as a contextual command over
 * GetRecordingsFilterParameters. It forwards the five stored dependencies to a new use case on
 * each execution. Unlike the sibling grouping commands, Execute repeats the CanExecute test
 * itself, so a null filter fails with NotSupportedException even when Execute is reached directly.
 */
namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Time.TaskBased;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.TV.TVBootIntegration.Model;
    using Bellelin.TV.TVBootIntegration.Service;

    public class RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand : BaseContextualCommand<GetRecordingsFilterParameters, RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel>, IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand
    {
        /// <summary>
        /// Stored as given, with no null checks, and handed to the use case constructor in this
        /// order.
        /// </summary>
        public RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(IValueProvider<IUser> userProvider, IRecordingService recordingService, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            UserProvider = userProvider;
            RecordingService = recordingService;
            TimeService = timeService;
            BootConfigurationSettingsService = bootConfigurationSettingsService;
            ClientProfileInformationProvider = clientProfileInformationProvider;
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }

        protected virtual IRecordingService RecordingService { get; }

        protected virtual ITimeService TimeService { get; }

        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

        protected override bool CanExecute(GetRecordingsFilterParameters input)
        {
            // A null filter is the only input refused.
            return input != null;
        }

        protected override Task<RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel> Execute(GetRecordingsFilterParameters filterOptions, CancellationToken? cancellationToken)
        {
            // Throws synchronously, before any use case is created or any task returned. The
            // caller therefore gets the exception from the call itself, not from an awaited task.
            if (!CanExecute(filterOptions)) { throw new NotSupportedException("can not execute with parameter"); }

            // A fresh use case for each call; its task is returned without awaiting.
            return new RetrieveAndGroupPlannedRecordingsForAuthenticatedUser(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService, ClientProfileInformationProvider)
                                        .Execute(filterOptions, cancellationToken);
        }
    }
}
