/*
 * Groups eleven social-network operations covering profiles, friends, linked networks,
 * recommendations, ratings, check-ins and apps, and each of them throws NotImplementedException
 * with the base class message. The class and every method carry an Obsolete attribute without the
 * error flag, so references still compile, with warnings. Nothing here uses the HTTP client or
 * request factory given to the constructor beyond passing them to BTABaseService.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.BTA.SDK.HTTP;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Selberio.Core;

    /// <summary>
    /// Placed on the class itself, so merely naming SocialService triggers the warning, on top of
    /// the attributes on each method.
    /// </summary>
    [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
    internal class SocialService
    : BTABaseService
    {
        internal SocialService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {}

        /// <summary>
        /// Not async: the exception escapes at the call site before any task exists.
        /// </summary>
        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<GetSocialResult> GetSocial(GetSocialRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<GetFriendsResult> GetFriends(GetFriendsRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<GetSocialNetworksResult> GetSocialNetworks(GetSocialNetworksRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        /// <summary>
        /// The method is virtual, so overrides must keep this exact signature; the body throws
        /// whatever parameters arrive.
        /// </summary>
        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<LinkSocialNetworkResult> LinkSocialNetworks(LinkUserRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<UnlinkSocialNetworksResult> UnlinkSocialNetworks(UnlinkSocialNetworksRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<UpdateSocialNetworksResult> UpdateSocialNetworks(UpdateSocialNetworksRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        /// <summary>
        /// Like the rest of the class, it ignores its argument, so even null parameters produce
        /// NotImplementedException rather than ArgumentNullException.
        /// </summary>
        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<AddSocialRecoResult> AddSocialReco(AddSocialRecoRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<AddSocialRatingResult> AddSocialRating(AddSocialRatingRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<AddSocialCheckinResult> AddSocialCheckin(AddSocialCheckinRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<UpdateFriendsListResult> UpdateFriendsList(UpdateFriendsListRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        /// <summary>
        /// As with the other members, only an override in a subclass can give this call a working
        /// body.
        /// </summary>
        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<GetSocialAppsResult> GetSocialApps(GetSocialAppsRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
