/*
 * Resolves the boot configuration address. An environment value from the injected provider selects
 * a fixed URI, unless a non-empty process environment variable overrides it. The environment
 * provider is awaited first, so its await and any exception it raises happen even when the
 * override wins.
 */
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BootConfigurationUriProvider : BaseValueProvider<Uri>
    {
        /// <summary>
        /// The three UAT variants map to the same URI. Any environment type without an entry here
        /// falls through to the exception at the end of GetValue.
        /// </summary>
        private static readonly Dictionary<EnvironmentType, Uri> _Dictionary = new Dictionary<EnvironmentType, Uri>
        {
            [EnvironmentType.UAT] = new Uri("https://tv-ott.uat.tvboot.example/boot/config.xml"),  //uat
            [EnvironmentType.UAT2] = new Uri("https://tv-ott.uat.tvboot.example/boot/config.xml"),  //uat
            [EnvironmentType.UAT3] = new Uri("https://tv-ott.uat.tvboot.example/boot/config.xml"),  //uat
            [EnvironmentType.Production] = new Uri("https://tv-ott.tvboot.example/boot/config.xml"),   //prod
        };

        public BootConfigurationUriProvider(IValueProvider<EnvironmentType> environmentProvider)
        {
            EnvironmentProvider = environmentProvider ?? throw new ArgumentNullException(nameof(environmentProvider));
        }

        protected IValueProvider<EnvironmentType> EnvironmentProvider { get; }

        protected override async Task<Uri> GetValue(CancellationToken? token)
        {
            var environment = await EnvironmentProvider.GetValue(token).ConfigureAwait(false);
            // BELLELIN_BOOT_URL, when set, points the app at another boot server (e.g. the back-end stand-in).
            var setting = System.Environment.GetEnvironmentVariable("BELLELIN_BOOT_URL");
            // The value must be an absolute URI, or new Uri throws UriFormatException. An unset or
            // empty variable falls back to the table.
            if (!String.IsNullOrEmpty(setting)) return new Uri(setting);
            if (_Dictionary.ContainsKey(environment))
            {
                return _Dictionary[environment];
            }

            // For example, an environment type missing from the table raises NotSupportedException
            // whose message is that type's name.
            throw new NotSupportedException(environment.ToString());
        }
    }
}
