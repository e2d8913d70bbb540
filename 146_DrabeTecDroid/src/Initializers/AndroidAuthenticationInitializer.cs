/*
 * Supplies the Android parts of authentication setup to the base initializer: secure storage and
 * provider, an HMAC encryption service and a shared secret provider. Storage and provider are each
 * resolved from the container under the SecureStorageProvider name by the opposite interface and
 * then cast. If that gives nothing, SecureStorageProvider is resolved directly, so one object can
 * serve both roles.
 */
namespace DrabeTec.Droid.Initializers
{
    using Selberio.OCRA;
    using Bellelin.Core.Providers;
    using Bellelin.Core.Storage;
    using Bellelin.LANLEVIK.Authentication.Connect;
    using Bellelin.TV.Application;
    using Bellelin.TV.Application.Services;
    using DrabeTec.Droid.Providers;
    using DrabeTec.Droid.Services;

    public class AndroidAuthenticationInitializer : AuthenticationInitializer
    {
        public AndroidAuthenticationInitializer(IIocService iocService) : base(iocService)
        {
        }

        protected override IValueStorage<string, string> CreateSecureStorage()
        {
            return IocService.Resolve<IValueProvider<string, string>>(nameof(SecureStorageProvider)) as IValueStorage<string, string>
                ?? IocService.Resolve<SecureStorageProvider>();
        }

        protected override IValueProvider<string, string> CreateSecureProvider()
        {
            return IocService.Resolve<IValueStorage<string, string>>(nameof(SecureStorageProvider)) as IValueProvider<string, string>
                ?? IocService.Resolve<SecureStorageProvider>();
        }

        /// <summary>
        /// A new HMAC service is created on each call rather than resolved from the container.
        /// </summary>
        protected override IHMACEncryptionService CreateHMACEncryptionService()
        {
            return new HMACEncryptionService();
        }

        protected override ISharedSecretProvider CreateSharedSecretProvider()
        {
            return IocService.Resolve<SharedSecretProvider>(null, true);
        }
    }
}
