using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    using Core.Commands;
    using Core;
    using TVBootIntegration.Service;

    /// <summary>
    /// Default implementation of the <see cref="IGetRelatedRecordingsCommand"/> interface.
    /// </summary>
    public class GetRelatedRecordingsCommand : IGetRelatedRecordingsCommand
    {
        /// <summary>
        /// Initialize new instance of <see cref="GetRelatedRecordingsCommand"/>
        /// </summary>
        /// <param name="recordingService">The RecordingService to access the data.</param>
        /// <param name="userProvider">The UserProvider to access user context</param>
        /// <param name="timeService">The TimeService to access current timing.</param>
        /// <param name="bootConfigurationSettingsService">The BootConfigurationSettingsService to access settings.</param>
        public GetRelatedRecordingsCommand(IRecordingService recordingService, IReadOnlyUserProvider userProvider, IReadOnlyTimeService<Task<DateTime>> timeService, IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            // All four dependencies are rejected when null, so the use case built in Execute
            // always receives non-null services.
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        /// <summary>
        /// Gets an instance of a <see cref="IRecordingService"/> object 
        /// used for retrieving recordings.
        /// </summary>
        protected virtual IRecordingService RecordingService { get; }

        /// <summary>
        /// Gets an instance of a <see cref="IReadOnlyUserProvider"/> object .
        /// </summary>
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IReadOnlyTimeService{TimeResult}"/> interface.
        /// </summary>
        protected virtual IReadOnlyTimeService<Task<DateTime>> TimeService { get; }

        /// <summary>
        /// Gets an instance of an object which implements the
        /// <see cref="IBootConfigurationSettingsService"/> interface.
        /// </summary>
        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        #region IGetRelatedRecordingsCommand
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <remarks>This command executes the following use cases:
        /// <para><see cref="RetrieveRelatedRecordingsForUser"/></para>
        /// </remarks>
        /// <returns> a task with a <see cref="RetrieveRelatedRecordingsForUser.ResponseModel"/></returns>
        public Task<RetrieveRelatedRecordingsForUser.ResponseModel> Execute(string parameter)
        {
            // The recording id is wrapped in a new parameters object; Execute does not call
            // CanExecute, so a null id is passed through.
            return new Application.UseCases.RetrieveRelatedRecordingsForUser(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService)
                                                                              .Execute(new GetRelatedRecordingsParameters() { RecordingId = parameter});
        }

        /// <summary>
        /// Determines if the command can be executed in the current state.
        /// </summary>
        /// <param name="parameter">The command parameter to test the execution.</param>
        /// <returns>True, if recordingId is not null, false when recordingId is null.</returns>
        public bool CanExecute(string parameter)
        {
            // Only null is rejected; an empty string passes.
            return parameter != null;
        }
        #endregion
    }
}
