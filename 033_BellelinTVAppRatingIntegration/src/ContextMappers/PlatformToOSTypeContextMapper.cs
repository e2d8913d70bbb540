/*
 * Turns a platform into the OS type that the rating log service expects. It matches only on the
 * platform's name, compares it with the three known platforms and ignores case under the current
 * culture. For example, "ios" or "IOS" gives OSTypes.IOS. Any other name throws, and so does a
 * null source or a null name, because Name is read before it is compared.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.AppRating.Model.Enumerations;
using Bellelin.TV.AppRatingIntegration.Model;
using Bellelin.TV.DomainModel.AppRating;
using System;

namespace Bellelin.TV.AppRatingIntegration.ContextMappers
{
	public class PlatformToOSTypeContextMapper : IConverter<IPlatform, OSType>
	{
		#region Implementation of IConverter<in IPlatform,out OSType>

		/// <summary>
		/// Hands the interface call to the virtual method, so a subclass that overrides Convert
		/// changes both ways in.
		/// </summary>
		OSType IConverter<IPlatform, OSType>.Convert(IPlatform source)
		{
			return Convert(source);
		}

		public virtual OSType Convert(IPlatform source)
		{
			if (source.Name.Equals(Platforms.Windows.Name, StringComparison.CurrentCultureIgnoreCase))
			{
				return OSTypes.Windows;
			}
			if (source.Name.Equals(Platforms.IOS.Name, StringComparison.CurrentCultureIgnoreCase))
			{
				return OSTypes.IOS;
			}
			if (source.Name.Equals(Platforms.Android.Name, StringComparison.CurrentCultureIgnoreCase))
			{
				return OSTypes.Android;
			}

			// An unknown name throws here instead of falling back to a default, so a caller never
			// receives an OS type that does not match.
			throw new NotImplementedException($"{source.Name} is not a valid platform.");
		}

		#endregion
	}
}
