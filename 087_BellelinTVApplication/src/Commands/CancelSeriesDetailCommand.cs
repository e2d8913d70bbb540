using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
// using Bellelin.Core.Runtime; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Core.CommandPattern;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
// using Bellelin.TV.DataModelDefinition; // no part declares this namespace; nothing here uses it
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
// using Bellelin.TV.Instrumentation.Decoration; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Instrumentation.Message; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Instrumentation.Specialized; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Messages.Context; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Messages.Model;
// using Bellelin.TV.ServiceDefinition.MessageHandling.Context; // no part declares this namespace; nothing here uses it

using UseCaseCancelSeriesDetail = Bellelin.TV.Application.UseCases.CancelSeriesForUser;

using System.Threading;
using System.Threading.Tasks;

#pragma warning disable S1451 // Remove the "using" directive on 'System.Threading.Tasks'.
// ReSharper disable RedundantUsingDirective
using System.Threading.Tasks;
using IUser = Bellelin.TV.DomainModel.IUser;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;
// ReSharper restore RedundantUsingDirective
#pragma warning restore S1451 // Remove the "using" directive on 'System.Threading.Tasks'.

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Cancels the series recording that an airing belongs to, by delegating to the
    /// CancelSeriesForUser use case.
    /// </summary>
    public class CancelSeriesDetailCommand : BaseContextualCommand<IAiring, UseCaseCancelSeriesDetail.ResponseModel>, ICancelSeriesDetailCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelSeriesDetailCommand"/> class.
        /// </summary>
        /// <param name="seriesDetailService">The series detail service that does the actual cancellation.</param>
        /// <param name="userProvider">The user provider.</param>
        /// <param name="eventBus">The event publisher.</param>
        /// <param name="domainSeriesDetailToMessageSeriesDetailConverter">The domain series detail to message series detail converter</param>
        public CancelSeriesDetailCommand(ISeriesDetailService seriesDetailService,
                                         Bellelin.Core.Providers.TaskBased.IValueProvider<IUser> userProvider,
                                         IPublisher eventBus,
                                         IConverter<ISeriesDetail, Messages.Model.SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            // No dependency is null-checked here, so a missing service, user provider, bus or
            // converter fails only inside the use case during Execute.
            this.SeriesDetailService                       = seriesDetailService;
            this.UserProvider                              = userProvider;
            this.EventBus                                  = eventBus;
            this.DomainSeriesDetailToMessageSeriesDetailConverter  = domainSeriesDetailToMessageSeriesDetailConverter;
        }

        /// <summary>
        /// Gets the series detail service.
        /// </summary>
        /// <value>The series detail service.</value>
        protected virtual ISeriesDetailService SeriesDetailService { get; }
        /// <summary>
        /// Gets the user provider.
        /// </summary>
        /// <value>The user provider.</value>
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<IUser> UserProvider { get; }
        /// <summary>
        /// Gets the event publisher.
        /// </summary>
        /// <value>
        /// The event publisher.
        /// </value>
        protected virtual IPublisher EventBus { get; }

        /// <summary>
        /// Gets the domain series detail to message series detail converter.
        /// </summary>
        /// <value>The domain series detail to message series detail converter.</value>
        protected virtual IConverter<ISeriesDetail, SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter { get; }

        /// <summary>
        /// Checks execution constraints.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// A value indicating if it can be executed or not, if true, <see cref="BaseCommand{TParameter,TResult}.Execute(TParameter)"/> can be called; otherwise, if false,
        /// <see cref="BaseCommand{TParameter,TResult}.Execute(TParameter)"/> <b>will be most probably going to fail</b>.
        /// </returns>
        protected override bool CanExecute(IAiring parameter)
        {
            // A null airing cannot be cancelled and reports false instead of throwing.
            if (parameter == null)
            {
                return false;
            }

            // GetValueOrDefault maps an unknown (null) flag to false, so only an airing explicitly
            // marked as cancellable passes.
            return parameter.CanUnscheduleForSeriesRecording.GetValueOrDefault();
        }
        /// <summary>
        /// Provides the command invocation logic per se.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>
        /// The task which contains the command result.
        /// </returns>
        protected override Task<UseCaseCancelSeriesDetail.ResponseModel> Execute(IAiring parameter, CancellationToken? cancellationToken)
        {
            // The use case is built per call, so each execution uses the current property values,
            // including any overrides in a subclass.
            return new UseCases.CancelSeriesForUser( SeriesDetailService, UserProvider, EventBus, DomainSeriesDetailToMessageSeriesDetailConverter ).Execute( parameter, cancellationToken );
        }
    }
}
