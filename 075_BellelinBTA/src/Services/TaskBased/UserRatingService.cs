/*
 * Keeps the user-rating entry points on the task-based BTA services. GetUserRating and
 * SetUserRating both throw NotImplementedException without sending a request.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Validation;
    using SDK.HTTP;
    using System;
    using System.Threading.Tasks;

    internal class UserRatingService : BTABaseService
    {
        internal UserRatingService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) :
            base(httpClient, baseUriProvider, requestFactory)
        { }

        public virtual Task<GetUserRatingResult> GetUserRating(GetUserRatingRequestParameters requestParameters)
        {
            // This throws before any null or validation check, so even null parameters produce
            // NotImplementedException rather than ArgumentNullException.
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        public virtual Task<SetUserRatingResult> SetUserRating(SetUserRatingRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
