/*
 * Holds the fixed set of four known platforms. Values builds a new read-only list on every read,
 * in the order Android, Windows, iOS, tvOS. The mapper matches on each Name, such as "IOS", not on
 * the lowercase value.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;
using Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.AppRatingIntegration.Model
{
	public class Platforms : Enumeration<IPlatform>
	{
		public static readonly IPlatform Android = new Platform("Android", "android");
		public static readonly IPlatform Windows = new Platform("Windows", "windows");
		public static readonly IPlatform iOS = new Platform("IOS", "ios");
		public static readonly IPlatform tvOS = new Platform("TVOS", "tvos");

		public static IReadOnlyList<IPlatform> Values => new List<IPlatform>
		{
			Android,
			Windows,
			iOS,
			tvOS
		}.AsReadOnly();
	}
}
