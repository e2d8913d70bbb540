/*
 * Maps each API UseCase one-to-one to the SDK RequestScenario of the same name, through the
 * MapConverter lookup and a shared Instance.
 */
using System.Collections.Generic;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.ConsentManagement.Implementation.Converters
{
    internal class UseCaseConverter : MapConverter<UseCase, RequestScenario>
    {
        private UseCaseConverter() : base(MappingTable)
        {
        }

        /// <summary>
        /// Holds five pairs, so a UseCase without an entry here throws NotSupportedException when
        /// converted. Keep it above Instance, which hands it to the base constructor during static
        /// initialization.
        /// </summary>
        private static readonly Dictionary<UseCase, RequestScenario> MappingTable = new Dictionary<UseCase, RequestScenario>
        {
            { UseCase.RegularBoot, RequestScenario.RegularBoot },
            { UseCase.SettingScreen, RequestScenario.SettingScreen },
            { UseCase.FirstTimeInstall, RequestScenario.FirstTimeInstall },
            { UseCase.NewSoftwareInstalled, RequestScenario.NewSoftwareInstalled },
            { UseCase.WakeUpFromStandby, RequestScenario.WakeUpFromStandby }
        };

        internal static readonly UseCaseConverter Instance = new UseCaseConverter();
    }
}
