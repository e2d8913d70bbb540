using System;
using System.Threading.Tasks;

using Bellelin.Core.Commands;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Provides a command to get a serie detail.
    /// </summary>
    public class GetSerieDetailsForAiringCommand : ICommand<IAiring, Task<IDomainModelResult<ISeriesDetail>>>
    {

        #region [ Constructors ]

        /// <summary>Creates a new instance of the <see cref="GetSerieDetailsForAiringCommand"/> class.</summary>
        /// <exception cref="ArgumentNullException"/>
        public GetSerieDetailsForAiringCommand(DomainModelServices.ISeriesDetailService seriesDetailService)
        {
            SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
        }

        #endregion

        #region [ ICommand<> ]

        /// <summary>Determines whether parameter is valid or not.</summary>
        public bool CanExecute(IAiring parameter)
        {
            return parameter != null;
        }

        /// <summary>Executes the command.</summary>
        /// <exception cref="InvalidOperationException"/>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="ArgumentException"/>
        public Task<IDomainModelResult<ISeriesDetail>> Execute(IAiring parameter)
        {
            // CanExecute is the only guard, so a null airing fails here with
            // InvalidOperationException instead of reaching the service.
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            // Web exceptions from the service call are turned into a domain model result, so
            // callers check the result rather than catch transport failures.
            return SeriesDetailService.
                GetSeriesDetailForAiring(parameter).
                FindAndConvertWebExceptionToDomainModelResult();
        }

        #endregion

        #region [ Specialize required services ]

        /// <summary>
        /// Protected so that subclasses can call the same service directly.
        /// </summary>
        protected readonly DomainModelServices.ISeriesDetailService SeriesDetailService;

        #endregion
    }
}
