/*
 * Maps a platform to the rating service's OS type. It compares the platform's Name with each known
 * platform's Name in turn, ignoring case under the current culture. The first match wins, and any
 * other name throws NotImplementedException.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.AppRating.Model.Enumerations;
using Bellelin.TV.AppRatingIntegration.Model;
using Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.AppRatingIntegration.ContextMappers
{
	public class PlatformToOSTypeContextMapper : BaseConverter<IPlatform, OSType>
	{
		protected override OSType Convert(IPlatform source)
		{
			// For example, a Name of "ios" equals Platforms.iOS.Name "IOS" here, which gives
			// OSTypes.IOS.
			if (source.Name.Equals(Platforms.Windows.Name, StringComparison.CurrentCultureIgnoreCase))
			{
				return OSTypes.Windows;
			}
			if (source.Name.Equals(Platforms.iOS.Name, StringComparison.CurrentCultureIgnoreCase))
			{
				return OSTypes.IOS;
			}
			if (source.Name.Equals(Platforms.Android.Name, StringComparison.CurrentCultureIgnoreCase))
			{
				return OSTypes.Android;
			}
			if (source.Name.Equals(Platforms.tvOS.Name, StringComparison.CurrentCultureIgnoreCase))
			{
				return OSTypes.TVOS;
			}

			throw new NotImplementedException($"{source.Name} is not a valid platform.");
		}
	}
}
