/*
 * Turns a profile name into the MediaStreamingProfileType whose Value matches it, by searching the
 * known profile values.
 */
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class StringToMediaStreamingProfileTypeConverter : IConverter<string, MediaStreamingProfileType>
	{
		MediaStreamingProfileType IConverter<string, MediaStreamingProfileType>.Convert(string source)
		{
			return Convert(source);
		}

		protected virtual MediaStreamingProfileType Convert(string source)
		{
			if (string.IsNullOrWhiteSpace(source))
			{
				return null;
			}
			// The match is exact and case-sensitive. No match, or a null Values list, gives null.
			return MediaStreamingProfileTypes.Values?.FirstOrDefault((MediaStreamingProfileType profile) => profile.Value == source);
		}
	}
}
