/*
 * Loads the current user and the series detail for an airing, then returns both in one response
 * model. Any exception raised along the way is caught and turned into a response of the same type
 * by WebExceptionToResult.
 */
using Bellelin.Core.Extensions;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveSeriesDetailForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IValueProvider<IUser> _UserProvider;

        public RetrieveSeriesDetailForUser(ISeriesDetailService seriesDetailService, IValueProvider<IUser> userProvider)
        {
            this._SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            this._UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
        }

        /// <summary>
        /// Fetch the series details for the airing from the series detail service
        /// </summary>
        /// <param name="airing">airing</param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>ISeriesDetail object</returns>
        public async Task<ResponseModel> Execute(IAiring airing, CancellationToken? cancellationToken = null)
        {
            // The whole sequence sits inside a try block, so callers get a response model back
            // instead of an exception.
            try
            {
                var user = await this._UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

                // The service result is stored whether it succeeded or failed, and this class adds
                // no success or null check of its own.
                var loadSeriesDetailResult = await this._SeriesDetailService.GetSeriesDetailForAiring(airing).ConfigureAwait(false);

                var result = new ResponseModel { User = user, Result = loadSeriesDetailResult};
                
                return result;
            }
            catch (Exception ex)
            {
                // The extension is typed on ResponseModel and ISeriesDetail, so the failure comes
                // back in the same shape as a success.
                return ex.WebExceptionToResult<ResponseModel, ISeriesDetail>();                
            }
        }

        /// <summary>
        /// This adds the requesting user to the series detail result.
        /// </summary>
        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            public IUser User { get; set; }
        }

    }
}
