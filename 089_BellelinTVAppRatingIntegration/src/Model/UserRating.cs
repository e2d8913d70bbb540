/*
 * Plain settable record of one submitted rating; Rate fills every property, setting Timestamp once
 * submission succeeds.
 */
using Bellelin.TV.DomainModel.AppRating;
using System;

namespace Bellelin.TV.AppRatingIntegration.Model
{
	public class UserRating : IUserRating
	{
		public DateTime? Timestamp { get; set; }

		public IUser User { get; set; }

		public IApp App { get; set; }

		public ISystemInformation SystemInformation { get; set; }

		public IRating Rating { get; set; }
	}
}
