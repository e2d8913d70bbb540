/*
 * Maps a device OS type to one of the app-rating platform values. The explicit interface member
 * hands off to a protected virtual Convert, so subclasses can change the mapping.
 */
#region

using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.DomainModel.AppRating;

#endregion

namespace Bellelin.TV.Application.Converters.AppRating
{
    /// <summary>
    /// Converts an <see cref="OSType"/> into an <see cref="IPlatform"/>.
    /// </summary>
    public class OSTypeToPlatformConverter : IConverter<OSType, IPlatform>
    {
        /// <summary>
        /// Executes the actual conversion.
        /// </summary>
        /// <param name="source">The source data.</param>
        /// <returns>An IPlatform instance or null.</returns>
        protected virtual IPlatform Convert(OSType source)
        {
            // Starts as null, so any OSType member other than Windows, IOS or Android falls
            // through the switch and the converter returns null instead of throwing.
            IPlatform converted = null;
            switch(source)
            {
                case OSType.Windows:
                {
                    converted = TV.AppRatingIntegration.Model.Platforms.Windows;
                    break;
                }
                case OSType.IOS:
                {
                    converted = TV.AppRatingIntegration.Model.Platforms.IOS;
                    break;
                }
                case OSType.Android:
                {
                    converted = TV.AppRatingIntegration.Model.Platforms.Android;
                    break;
                }
            }

            return converted;
        }

        /// <summary>
        /// Interface calls go through the virtual Convert, so an override also takes effect for
        /// callers holding only the IConverter interface.
        /// </summary>
        IPlatform IConverter<OSType, IPlatform>.Convert(OSType source)
        {
            return Convert(source);
        }
    }
}
