/*
 * Ties one rating to its user, app, system information and an optional timestamp.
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
