/*
 * Defines the situations a consent query can be filtered by, from boot and wake-up to install and
 * the setting screen, as shared named instances with a null Undefined. The private constructor
 * allows no others, and hash code and text both come from the name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.ConsentManagement.API
{
    public sealed class UseCase
    {
        UseCase(String name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        #region Predefined UseCases

        public static readonly UseCase RegularBoot         = new UseCase("RegularBoot");
        public static readonly UseCase WakeUpFromStandby   = new UseCase("WakeUpFromStandby");
        public static readonly UseCase NewSoftwareInstalled = new UseCase("NewSoftwareInstalled");
        public static readonly UseCase FirstTimeInstall    = new UseCase("FirstTimeInstall");
        public static readonly UseCase SettingScreen       = new UseCase("SettingScreen");
        public static readonly UseCase Undefined           = null;

        #endregion

        /// <summary>
        /// Lists the five named use cases in declaration order. It is declared after them so none
        /// is null here, and Undefined is excluded.
        /// </summary>
        public static readonly IEnumerable<UseCase> Values = new ReadOnlyCollection<UseCase>(new[] { RegularBoot, WakeUpFromStandby, NewSoftwareInstalled, FirstTimeInstall, SettingScreen });

        public String Name { get; }

        public override Int32 GetHashCode()
        {
            return Name.GetHashCode();
        }

        public override String ToString()
        {
            return Name;
        }
    }
}
