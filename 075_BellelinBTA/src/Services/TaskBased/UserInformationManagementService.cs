/*
 * Groups the user-information calls on the task-based BTA services, and only GetUserAccountInfo
 * reaches the broker. It validates the parameters, builds an xml request for
 * broker/bta/getUserAccountInfo through the inherited RequestFactory, executes it on the inherited
 * HttpClient and wraps the response in a GetUserAccountInfoResult. GetUser, LinkUser and
 * UnlinkUser throw NotImplementedException with the inherited NoLongerImplementedExceptionMessage.
 * The last two are also marked Obsolete, so callers get a compiler warning as well.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Validation;
    using SDK.HTTP;
    using System;
    using System.Threading.Tasks;

    internal class UserInformationManagementService : BTABaseService
    {
        internal UserInformationManagementService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) :
            base(httpClient, baseUriProvider, requestFactory)
        {

        }

        public virtual async Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
        {
            if (requestParameters == null) { throw new ArgumentNullException(nameof(requestParameters)); }

            // Parameters implementing neither IValidatable interface pass unchecked. If they
            // implement both, IsValid and Validate must both return true.
            if (requestParameters is Bellelin.Core.Validation.IValidatable IsValidatableParameters == true && IsValidatableParameters.IsValid() == false) { throw new ArgumentException("Invalid argument", nameof(requestParameters)); }
            if (requestParameters is Selberio.Core.IValidatable ValidatableParameters == true && ValidatableParameters.Validate() == false) { throw new ArgumentException("Invalid argument", nameof(requestParameters)); }

            var request = await RequestFactory.CreateRequest(ServiceDescription.GetUserAccountInfo_Method, BaseUriProvider, "broker/bta/getUserAccountInfo", requestParameters, "xml").ConfigureAwait(false);

            // The cast throws InvalidCastException if the inherited client lacks the task-based
            // IHttpClient interface.
            var response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(request).ConfigureAwait(false);

            return new GetUserAccountInfoResult(response);
        }

        public virtual Task<GetUserResult> GetUser(GetUserRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (RVK): Deprecated since 5.2.2")]
        public virtual Task<LinkUserResult> LinkUser(LinkUserRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (RVK): Deprecated since 5.2.2")]
        public virtual Task<UnlinkUserResult> UnlinkUser(UnlinkUserRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
