/*
 * Loads the current user and the series detail for an airing, and returns both in a ResponseModel.
 * The two awaits run one after the other. Any exception from either one is turned into a response
 * by WebExceptionToResult instead of propagating out of Execute.
 */
using System;
using System.Threading.Tasks;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveSeriesDetailForUser
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IReadOnlyUserProvider _UserProvider;

        public RetrieveSeriesDetailForUser(ISeriesDetailService seriesDetailService, IReadOnlyUserProvider userProvider)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException("seriesDetailService");
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
        }

        public async Task<ResponseModel> Execute(IAiring airing)
        {
            try
            {
                // ConfigureAwait(false) lets the rest of the method resume on any thread rather
                // than on the captured context.
                IUser user = await _UserProvider.GetCurrentUser().ConfigureAwait(continueOnCapturedContext: false);
                // The service result is stored as it is, so a failed lookup shows up through
                // Result rather than as an exception.
                IDomainModelResult<ISeriesDetail> getSeriesDetailResult = await _SeriesDetailService.GetSeriesDetailForAiring(airing).ConfigureAwait(continueOnCapturedContext: false);
                return new ResponseModel()
                {
                    User = user,
                    Result = getSeriesDetailResult
                };
            }
            catch (Exception e)
            {
                return e.WebExceptionToResult<ResponseModel, ISeriesDetail>();
            }
        }

        public class ResponseModel : BaseResponseModel<ISeriesDetail>
        {
            public IUser User;
        }
    }
}
