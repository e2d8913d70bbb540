/*
 * Looks up a known media streaming profile type by its string value.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class StringToMediaStreamingProfileTypeConverter : IConverter<string, MediaStreamingProfileType>
    {
        protected virtual MediaStreamingProfileType Convert(string source)
        {
            // Null, empty or whitespace-only input gives null without consulting the list of known
            // profiles.
            if (string.IsNullOrWhiteSpace(source))
            {
                return null;
            }

            var profileTypes = MediaStreamingProfileTypes.Values;

            // Matching is exact and case-sensitive, and a missing list or no match gives null.
            return profileTypes?.FirstOrDefault(profile => profile.Value == source);
        }

        MediaStreamingProfileType IConverter<string, MediaStreamingProfileType>.Convert(string source)
        {
            return Convert(source);
        }
    }
}
