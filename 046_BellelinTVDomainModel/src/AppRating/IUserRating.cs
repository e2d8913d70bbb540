/*
 * Bundles one rating submission from its user, app, system information and rating, with a nullable
 * timestamp that can be left unset.
 */
using System;

namespace Bellelin.TV.DomainModel.AppRating
{
    public interface IUserRating
    {
        DateTime? Timestamp { get; set; }
        IUser User { get; set; }
        IApp App { get; set; }
        ISystemInformation SystemInformation { get; set; }
        IRating Rating { get; set; }
    }
}
