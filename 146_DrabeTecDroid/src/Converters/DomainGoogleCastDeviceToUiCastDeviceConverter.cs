/*
 * Wraps a Google Cast device for the UI, showing its friendly name as the name. The original
 * device is kept in Source so later actions can reach it.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Application;
using Bellelin.TV.DomainModel;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.GoogleCast.Discovery;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
    public class DomainGoogleCastDeviceToUiCastDeviceConverter : IDomainGoogleCastDeviceToUiCastDeviceConverter
    {
        public ExtendedCastDevice Convert(IGoogleCastDevice source)
        {
            return new ExtendedCastDevice()
            {
                Name = source?.FriendlyName,
                Source = source
            };
        }
    }
}
