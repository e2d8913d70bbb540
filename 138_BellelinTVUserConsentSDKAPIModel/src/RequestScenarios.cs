/*
 * Gathers the five RequestScenario instances into one Enumeration exposed as Values, built once
 * and never replaced afterwards.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public sealed class RequestScenarios : Enumeration<RequestScenario>
    {
        public static RequestScenarios Values { get; }

        RequestScenarios(IEnumerable<RequestScenario> values) : base(values)
        {
        }

        /// <summary>
        /// Runs before Values is first read; reading each RequestScenario field initializes it
        /// first, so no entry is null.
        /// </summary>
        static RequestScenarios()
        {
            Values = new RequestScenarios(new[]
            {
                RequestScenario.RegularBoot,
                RequestScenario.WakeUpFromStandby,
                RequestScenario.NewSoftwareInstalled,
                RequestScenario.FirstTimeInstall,
                RequestScenario.SettingScreen
            });
        }
    }
}
