/*
 * Loads the series detail for an airing together with the current user and returns both in one
 * response. The user is read synchronously before the series lookup is awaited. Any exception from
 * either step is handed to WebExceptionToResult, which builds the ResponseModel that is returned
 * instead of throwing.
 */
using System;
using Bellelin.Core.Providers;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.UseCases
{
    public sealed class RetrieveSeriesDetailForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IValueProvider<IUser> _UserProvider;

        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            public IUser? User;
        }

        public RetrieveSeriesDetailForUser(ISeriesDetailService seriesDetailService, IValueProvider<IUser> userProvider)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
        }

        public async Task<ResponseModel> Execute(IAiring airing)
        {
            try
            {
                var loadUserResult = _UserProvider.GetValue();
                var loadSeriesDetailResult = await _SeriesDetailService.GetSeriesDetailForAiring(airing).ConfigureAwait(false);

                // The lookup result is stored as it comes back, successful or not, because this
                // use case never inspects it.
                var loadBannerResult = new ResponseModel
                {
                    User = loadUserResult,
                    Result = loadSeriesDetailResult
                };

                return loadBannerResult;
            }
            catch (Exception exception)
            {
                // Every exception type is caught here, and the mapping to a response is left to
                // WebExceptionToResult.
                return exception.WebExceptionToResult<ResponseModel, ISeriesDetail>();
            }
        }

    }
}
