/*
 * Defines the five situations that can trigger a consent request: regular boot, standby wake-up,
 * new software install, first-time install and the settings screen. Each pairs a PascalCase name
 * with an upper snake-case value. NewSoftwareInstalled maps to "NEW_SW_INSTALLED", which is a
 * shortened form of its name.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public sealed class RequestScenario : EnumerationValue<string>
    {
        /// <summary>
        /// Private, so only the five static instances exist.
        /// </summary>
        RequestScenario(string name, string value) : base(name, value)
        {
        }
        public static RequestScenario RegularBoot = new RequestScenario("RegularBoot", "REGULAR_BOOT");
        public static RequestScenario WakeUpFromStandby = new RequestScenario("WakeUpFromStandby", "WAKE_UP_FROM_STANDBY");
        public static RequestScenario NewSoftwareInstalled = new RequestScenario("NewSoftwareInstalled", "NEW_SW_INSTALLED");
        public static RequestScenario FirstTimeInstall = new RequestScenario("FirstTimeInstall", "FIRST_TIME_INSTALL");
        public static RequestScenario SettingScreen = new RequestScenario("SettingScreen", "SETTING_SCREEN");
    }
}
