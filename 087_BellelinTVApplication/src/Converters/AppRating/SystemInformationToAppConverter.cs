/*
 * Builds the app-rating description of the app from device system information. The name is read
 * from the injected provider on every conversion, not cached, and the version is the string form
 * of AppVersion. The interface method forwards to the protected virtual Convert, so a subclass can
 * change the mapping by overriding it.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.Application.Converters.AppRating
{
    public class SystemInformationToAppConverter : IConverter<ISystemInformation, DomainModel.AppRating.IApp>
    {
        private readonly IValueProvider<string> _AppNameProvider;

        public SystemInformationToAppConverter(IValueProvider<string> appNameProvider)
        {
            _AppNameProvider = appNameProvider ?? throw new ArgumentNullException(nameof(appNameProvider));
        }

        protected virtual DomainModel.AppRating.IApp Convert(ISystemInformation source)
        {
            if (source == null)
                return null;
            // Only AppVersion is taken from source; a null AppVersion would fail at ToString,
            // since only source itself is null-checked.
            return new DomainModel.AppRating.App {Name = _AppNameProvider.GetValue(), Version = source.AppVersion.ToString()};
        }

        DomainModel.AppRating.IApp IConverter<ISystemInformation, DomainModel.AppRating.IApp>.Convert(ISystemInformation source)
        {
            return Convert(source);
        }
    }
}
