/*
 * Closed set of device operating systems for X-DeviceInfo. Each instance pairs a Name used in code
 * with the uppercase Value that T_XDeviceInfoUpdate writes into its OS element. The private
 * constructor fixes the set at the five static instances, and Undefined is null.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary>
    /// Operating Systems:
    /// 
    /// for reference:
    /// - [2016-09-02] "X-DeviceInfo Technical Usage"
    ///     ANDROID   
    ///     IOS
    ///     WINDOWSPHONE
    ///     WINDOWS   
    /// - [2017-01-27] "BG08188_DeviceMetrics_v0001.1"
    ///     ANDROID
    ///     IOS
    ///     WINDOWSPHONE
    ///     WINDOWS
    ///     OTT
    /// - [2017-01-10] BAC application
    ///     Android  (RalnofenConstants.DEVICE_METRICS_OS_NAME_ANDROID       = "ANDROID";)
    ///     iOS      (RalnofenConstants.DEVICE_METRICS_OS_NAME_IOS           = "IOS";)
    ///     WindowsPhone (RalnofenConstants.DEVICE_METRICS_OS_NAME_WINDOWSPHONE = "WINDOWSPHONE";)
    /// - [2018-08-29] "BTA_2018_MDP_API_CRA.html#x_deviceinfo_metrics_md_csm_04"
    ///     ANDROID   
    ///     IOS
    ///     WINDOWSPHONE
    ///     WINDOWS   
    ///     OTT
    ///     TVOS
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_XDeviceOS
    {
        public static readonly T_XDeviceOS Undefined = null;

        /// <summary>
        /// For every entry, Value is Name in capitals; for example, iOS is written as IOS and TvOs
        /// as TVOS.
        /// </summary>
        public static readonly T_XDeviceOS Android        = new T_XDeviceOS("Android",       "ANDROID"      );
        public static readonly T_XDeviceOS iOS            = new T_XDeviceOS("iOS",           "IOS"          );
        public static readonly T_XDeviceOS WindowsPhone   = new T_XDeviceOS("WindowsPhone",  "WINDOWSPHONE" );
        public static readonly T_XDeviceOS Windows        = new T_XDeviceOS("Windows",       "WINDOWS"      );
        public static readonly T_XDeviceOS TvOs           = new T_XDeviceOS("TvOs"   ,       "TVOS"         );   

        /// <summary>
        /// Lists the five systems without Undefined. It comes after them because static
        /// initializers run in text order, and putting it earlier would store nulls.
        /// </summary>
        public static readonly IEnumerable<T_XDeviceOS> Values = new ReadOnlyCollection<T_XDeviceOS>(new[] { Android, iOS, WindowsPhone, Windows, TvOs });

        private T_XDeviceOS(string name, string value)
        {
            this.Name = name  ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        /// <summary>
        /// Uses Name, so iOS prints as T_XDeviceOS.iOS rather than its wire Value.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(T_XDeviceOS)}.{this.Name}";
        }
    }
}
