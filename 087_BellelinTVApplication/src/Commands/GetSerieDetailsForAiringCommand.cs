using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

using System.Threading.Tasks;
using System.Threading;

#pragma warning disable S1451 // Remove the "using" directive on 'System.Threading.Tasks'.
// ReSharper disable RedundantUsingDirective
using System.Threading.Tasks;
// ReSharper restore RedundantUsingDirective
#pragma warning restore S1451 // Remove the "using" directive on 'System.Threading.Tasks'.

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    ///  GetSerieDetailsForAiring command
    /// </summary>
    /// <seealso cref="BaseContextualCommand{IAiring, IDomainModelResult{ISeriesDetail}}" />
    public class GetSerieDetailsForAiringCommand : BaseContextualCommand<IAiring, IDomainModelResult<ISeriesDetail>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetSerieDetailsForAiringCommand"/> class.
        /// </summary>
        /// <param name="seriesDetailService">The seriesDetailService.</param>
        /// <exception cref="System.ArgumentNullException">seriesDetailService</exception>
        public GetSerieDetailsForAiringCommand( ISeriesDetailService seriesDetailService )
        {
            // The service is the only dependency, and a null one fails at construction rather than
            // during Execute.
            SeriesDetailService = seriesDetailService ?? throw new System.ArgumentNullException( nameof( seriesDetailService ) );
        }

        /// <summary>
        /// Gets the series detail service.
        /// </summary>
        /// <value>The series detail service.</value>
        protected virtual ISeriesDetailService SeriesDetailService { get; }

        /// <summary>
        /// Checks execution constraints.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// A value indicating if it can be executed or not, if true, <see cref="BaseCommand{TParameter,TResult}.Execute(TParameter)" /> can be called;
        /// otherwise, if false,
        /// <see cref="BaseCommand{TParameter,TResult}.Execute(TParameter)" /> <b>will be most probably going to fail</b>.
        /// </returns>
        protected override bool CanExecute( IAiring parameter )
        {
            // Any non-null airing is accepted; unlike the scheduling commands, no flag on the
            // airing is checked first.
            return parameter != null;
        }

        /// <summary>
        /// Provides the command invocation logic per se.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>
        /// The task which contains the command result.
        /// </returns>
        protected override Task<IDomainModelResult<ISeriesDetail>> Execute( IAiring parameter, CancellationToken? cancellationToken )
        {
            // Web failures from the service are turned into a domain model result, so callers get
            // a failed result instead of an exception.
            return SeriesDetailService.GetSeriesDetailForAiring( parameter )
                .FindAndConvertWebExceptionToDomainModelResult();
        }
    }
}
