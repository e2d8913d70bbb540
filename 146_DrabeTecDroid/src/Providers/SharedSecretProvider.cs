/*
 * Supplies one shared secret string per environment type to SharedSecretProviderBase and hands the
 * environment provider to its constructor; development reuses the production value instead of
 * having one of its own.
 */
using Selberio.Core;
using Bellelin.TV.Application.Providers;
using Bellelin.Core.Providers.TaskBased;

namespace DrabeTec.Droid.Providers
{
    public class SharedSecretProvider : SharedSecretProviderBase
    {
        public SharedSecretProvider(IValueProvider<EnvironmentType> environmentProvider) : base(environmentProvider) { }

        protected override string SecretDev => SecretProd;

        protected override string SecretItt => "YOUR_ITT_SHARED_SECRET";

        protected override string SecretUat => "YOUR_UAT_SHARED_SECRET";

        protected override string SecretProd => "YOUR_PROD_SHARED_SECRET";
    }
}
