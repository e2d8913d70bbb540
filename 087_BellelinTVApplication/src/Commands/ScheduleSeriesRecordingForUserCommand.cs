namespace Bellelin.TV.Application.Commands
{
    using Bellelin.Core.Commands;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers.TaskBased;
    // using Bellelin.Core.Tagging; // no part declares this namespace; nothing here uses it
    using Messages;
    using Messages.Model;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using static TV.Application.UseCases.ScheduleSeriesRecordingForUser;
    using TV.DomainModel;
    using TV.DomainModelServices;
    using IUser = Bellelin.TV.DomainModel.IUser;
    using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

    /// <summary>
    /// The <see cref="ScheduleSeriesRecordingForUserCommand"/>
    /// represents the functionality to schedule a series for a user.
    /// </summary>
    [Obsolete("2019-10-18 The Bellelin.Core.Commands.ICommand will be removed in favor of the Bellelin.Core.CommandPattern.TaskBased.IContextualCommand with a ScheduleSeriesRecordingForUser.InputModel as input instead of the IAiring")]
    public class ScheduleSeriesRecordingForUserCommand : BaseContextualCommand<InputModel, ResponseModel>,
                                                         IScheduleSeriesRecordingForUserCommand
    {
        /// <summary>
        /// These dependencies are stored as given without null checks, unlike the monitored
        /// unschedule command. They are passed straight into the use case on each execution.
        /// </summary>
        public ScheduleSeriesRecordingForUserCommand(ISeriesDetailService seriesDetailService,
                                                     IValueProvider<IUser> userProvider,
                                                     TV.Core.PublishSubscribePattern.TaskBased.IPublisher eventBus,
                                                     IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            SeriesDetailService = seriesDetailService;
            UserProvider = userProvider;
            EventBus = eventBus;
            DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter;
        }

        protected ISeriesDetailService SeriesDetailService { get; }

        protected IValueProvider<IUser> UserProvider { get; }

        protected TV.Core.PublishSubscribePattern.TaskBased.IPublisher EventBus { get; }

        protected IConverter<ISeriesDetail, SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter { get; }

        /// <summary>
        /// Executes the command 
        /// </summary>
        /// <param name="parameter"> the input model </param> 
        /// <param name="cancellationToken"> the optional cancellation token </param>
        /// <returns> a task which contains the result. </returns>
        protected override Task<ResponseModel> Execute(InputModel parameter, CancellationToken? cancellationToken) =>
            new UseCases.ScheduleSeriesRecordingForUser(SeriesDetailService, UserProvider, EventBus, DomainSeriesDetailToMessageSeriesDetailConverter).Execute(parameter, cancellationToken);

        /// <summary>
        /// Determines if the command can be executed in the current context
        /// </summary>
        /// <param name="parameter"> the input model </param> 
        protected override bool CanExecute(InputModel parameter)
        => (parameter != null) && (parameter?.Airing?.CanScheduleForSeriesRecording == true);

        #region obsoleted

        #region ICommand<IAiring,Task<ResponseModel>>

        /// <summary>
        /// The legacy airing-based interface wraps the airing in an input model, so both the old
        /// and new entry points apply the same eligibility rule.
        /// </summary>
        bool ICommand<IAiring,Task<ResponseModel>>.CanExecute(IAiring parameter) =>
            CanExecute(new InputModel(parameter));

        /// <summary>
        /// The legacy path has no token of its own and passes CancellationToken.None. It goes
        /// through VerifyAndExecute so the CanExecute check still applies.
        /// </summary>
        Task<ResponseModel> ICommand<IAiring,Task<ResponseModel>>.Execute(IAiring parameter) =>
			VerifyAndExecute(new InputModel(parameter), CancellationToken.None);

		#endregion

		#endregion
	}
}
