/*
 * Copies a domain device's id and name into a UI device; a null source gives a device whose id and
 * name are both null.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Application;
using Bellelin.TV.DomainModel;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace DrabeTec.Droid.Converters
{
    public class DomainDeviceToUiDeviceConverter : IDomainDeviceToUiDeviceConverter
    {
        public UiDevice Convert(IDevice source)
        {
            return new UiDevice()
            {
                Id = source?.Id,
                Name = source?.Name
            };
        }
    }
}
