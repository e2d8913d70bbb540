/*
 * Plain property bag that Rate returns after a successful submission. Timestamp holds the time
 * service's reading taken after the submit call succeeded.
 */
using Bellelin.TV.DomainModel.AppRating;
using System;

namespace Bellelin.TV.AppRatingIntegration.Model
{
    public class UserRating : IUserRating
    {
        #region Properties

        public DateTime? Timestamp { get; set; }

        public IUser User { get; set; }

        public IApp App { get; set; }

        public ISystemInformation SystemInformation { get; set; }

        public IRating Rating { get; set; }

        #endregion
    }
}
