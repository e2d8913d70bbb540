#region

using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.DeviceManagement;
using Bellelin.TV.DomainModel.AppRating;

#endregion

namespace Bellelin.TV.Application.Converters.AppRating
{
    /// <summary>
    /// Converts data from a <see cref="Bellelin.DeviceManagement.ISystemInformation"/> instance into an <see cref="IApp"/>.
    /// </summary>
    public class SystemInformationToAppConverter : IConverter<Bellelin.DeviceManagement.ISystemInformation, IApp>
    {
        /// <summary>
        /// The name is read on every conversion, so a changed value from the provider shows up in
        /// later results.
        /// </summary>
        private readonly IValueProvider<string> _AppNameProvider;

        /// <summary>
        /// Creates a new instance of the SystemInformationToAppConverter class.
        /// </summary>
        /// <param name="appNameProvider">The app's name provider.</param>
        /// <exception cref="ArgumentNullException">If appNameProvider is null.</exception>
        public SystemInformationToAppConverter(IValueProvider<string> appNameProvider)
        {
            if(appNameProvider == null)
                throw new ArgumentNullException("appNameProvider");

            _AppNameProvider = appNameProvider;
        }

        /// <summary>
        /// Executes the actual conversion.
        /// </summary>
        /// <param name="source">The source data.</param>
        /// <returns>An <see cref="IApp"/> instance or null, if the source is null.</returns>
        protected virtual IApp Convert(Bellelin.DeviceManagement.ISystemInformation source)
        {
            // A null source yields null; a non-null source with a null AppVersion throws on
            // ToString.
            if(source == null)
                return null;

            // The name comes from the provider, not from the system information; only the version
            // is taken from the source.
            IApp converted = new App()
                             {
                                 Name = _AppNameProvider.GetValue(),
                                 Version = source.AppVersion.ToString()
                             };

            return converted;
        }

        IApp IConverter<Bellelin.DeviceManagement.ISystemInformation, IApp>.Convert(Bellelin.DeviceManagement.ISystemInformation source)
        {
            return Convert(source);
        }
    }
}
