/*
 * Maps the four supported OS types to their app-rating platform objects; any other OSType value
 * throws NotSupportedException, so a new OS type must be added here before it can be converted.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.AppRatingIntegration.Model;
using Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.Application.Converters.AppRating
{
    public class OSTypeToPlatformConverter : BaseConverter<OSType, IPlatform>
    {
        protected override IPlatform Convert(OSType source)
        {
            switch (source)
            {
                case OSType.Windows:
                    return Platforms.Windows;
                case OSType.TvOS:
                    return Platforms.tvOS;
                case OSType.IOS:
                    return Platforms.iOS;
                case OSType.Android:
                    return Platforms.Android;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
