/*
 * Maps device type identifier strings to shared DeviceTypeExternalId instances and back.
 * DeviceTypeExternalIds holds the registered set, built once in its static constructor from every
 * declared instance. The string-to-instance conversion searches that set by Value, and the
 * instance-to-string conversion returns Value, so the two round-trip. Unlike the DRM and MIME
 * lookups, input is not trimmed and there is no Undefined instance.
 */
using System;
using System.Linq;
using Bellelin.Core;

namespace Bellelin.BTA.Model
{
    public sealed class DeviceTypeExternalId
    {
        /// <summary>
        /// Name is a field-style label such as "Ios_Phone". Only Value takes part in conversion and
        /// lookup.
        /// </summary>
        public string Name { get; }
        public static readonly DeviceTypeExternalId Ios_Phone = new DeviceTypeExternalId(name: "Ios_Phone", value: "IOS_PHONE");
        public static readonly DeviceTypeExternalId Ios_Tablet = new DeviceTypeExternalId(name: "Ios_Tablet", value: "IOS_TABLET");
        public static readonly DeviceTypeExternalId Ios = new DeviceTypeExternalId(name: "Ios", value: "IOS");
        public static readonly DeviceTypeExternalId Android_Phone = new DeviceTypeExternalId(name: "Android_Phone", value: "ANDROID_PHONE");
        public static readonly DeviceTypeExternalId Android_Tablet = new DeviceTypeExternalId(name: "Android_Tablet", value: "ANDROID_TABLET");
        public static readonly DeviceTypeExternalId Android = new DeviceTypeExternalId(name: "Android", value: "ANDROID");
        public static readonly DeviceTypeExternalId SwipeBox = new DeviceTypeExternalId(name: "SwipeBox", value: "SWIPEBOX");
        /// <summary>
        /// Name and Value differ here by more than case: the field and Name read Stp_Iptv while
        /// Value is "STB_IPTV", so converting "STP_IPTV" throws.
        /// </summary>
        public static readonly DeviceTypeExternalId Stp_Iptv = new DeviceTypeExternalId(name: "Stp_Iptv", value: "STB_IPTV");
        public static readonly DeviceTypeExternalId Browser_Chrome = new DeviceTypeExternalId(name: "Browser_Chrome", value: "BROWSER_CHROME");
        public static readonly DeviceTypeExternalId Browser_Firefox = new DeviceTypeExternalId(name: "Browser_Firefox", value: "BROWSER_FIREFOX");
        public static readonly DeviceTypeExternalId Browser_Explorer = new DeviceTypeExternalId(name: "Browser_Explorer", value: "BROWSER_EXPLORER");
        public static readonly DeviceTypeExternalId Windows_Phone = new DeviceTypeExternalId(name: "Windows_Phone", value: "WINDOWS_PHONE");
        public static readonly DeviceTypeExternalId Windows_10 = new DeviceTypeExternalId(name: "Windows_10", value: "WINDOWS_10");
        public static readonly DeviceTypeExternalId Browser_Safari = new DeviceTypeExternalId(name: "Browser_Safari", value: "BROWSER_SAFARI");
        public static readonly DeviceTypeExternalId Chromecast_Stick = new DeviceTypeExternalId(name: "Chromecast_Stick", value: "CHROMECAST_STICK");
        public static readonly DeviceTypeExternalId Windows = new DeviceTypeExternalId(name: "Windows", value: "WINDOWS");
        public static readonly DeviceTypeExternalId Browser_Generic = new DeviceTypeExternalId(name: "Browser_Generic", value: "BROWSER_GENERIC");
        public static readonly DeviceTypeExternalId TvOs = new DeviceTypeExternalId(name: "TvOs", value: "TVOS");
        public static readonly DeviceTypeExternalId Android_WDV = new DeviceTypeExternalId(name: "Android_WDV", value: "ANDROID_WDV");
        public static readonly DeviceTypeExternalId Airplay_Receiver = new DeviceTypeExternalId(name: "Airplay_Receiver", value: "AIRPLAY_RECEIVER");
        public static readonly DeviceTypeExternalId TvOs_VMX = new DeviceTypeExternalId(name: "TvOs_VMX", value: "TVOS_VMX");
        public static readonly DeviceTypeExternalId Ios_FP = new DeviceTypeExternalId(name: "Ios_FP", value: "IOS_FP");

        /// <summary>
        /// Holds the upper-case identifier that both string conversions compare and return. It is
        /// internal, so outside callers reach it only through the implicit conversion to string.
        /// </summary>
        internal string Value { get; }
        
        /// <summary>
        /// Evaluates automatically non-null string to the enumeration value with the same backend external identifier.
        /// </summary>
        /// <param name="source"></param>
        public static implicit operator DeviceTypeExternalId(string source)
        {
            // Null passes through as null rather than throwing.
            if (source == null) return null;
            // The comparison is exact and case-sensitive, with no trimming. "IOS_PHONE" gives
            // Ios_Phone, but "Ios_Phone" (the Name) or "IOS_PHONE " throws NotSupportedException.
            return DeviceTypeExternalIds.Values.FirstOrDefault(v => v.Value == source)
                ?? throw new NotSupportedException("Please use a valid device type. The following is invalid: " + source);
        }
        
        public static implicit operator string(DeviceTypeExternalId source)
        {
            // A null instance gives a null string. Otherwise Ios_Phone gives "IOS_PHONE", which
            // converts back to the same shared instance.
            return source?.Value;
        }

         /// <summary>
        /// Preventing unwanted initiations of Enumeration.
        /// </summary>
        private DeviceTypeExternalId(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
    
    /// <summary>
    /// Registered set backing the string conversion of DeviceTypeExternalId; FirstOrDefault walks
    /// it in the order given to the constructor.
    /// </summary>
    public sealed class DeviceTypeExternalIds
        : Bellelin.Core.Enumeration.Enumeration<DeviceTypeExternalId>
    {
        public static DeviceTypeExternalIds Values { get; }
        
        static DeviceTypeExternalIds()
        {
            // All 22 declared instances are registered here. A new field must also be added to
            // this array, or converting its string will throw.
            Values = new DeviceTypeExternalIds(new[]
            {
                DeviceTypeExternalId.Ios_Phone, 
                DeviceTypeExternalId.Ios_Tablet, 
                DeviceTypeExternalId.Ios, 
                DeviceTypeExternalId.Android_Phone, 
                DeviceTypeExternalId.Android_Tablet, 
                DeviceTypeExternalId.Android, 
                DeviceTypeExternalId.SwipeBox, 
                DeviceTypeExternalId.Stp_Iptv, 
                DeviceTypeExternalId.Browser_Chrome, 
                DeviceTypeExternalId.Browser_Firefox,
                DeviceTypeExternalId.Browser_Explorer, 
                DeviceTypeExternalId.Windows_Phone, 
                DeviceTypeExternalId.Windows_10, 
                DeviceTypeExternalId.Browser_Safari,
                DeviceTypeExternalId.Chromecast_Stick, 
                DeviceTypeExternalId.Windows, 
                DeviceTypeExternalId.Browser_Generic, 
                DeviceTypeExternalId.TvOs, 
                DeviceTypeExternalId.Android_WDV,
                DeviceTypeExternalId.Airplay_Receiver,
                DeviceTypeExternalId.TvOs_VMX, 
                DeviceTypeExternalId.Ios_FP
            });
        }

        /// <summary>
        /// The constructor is private, so Values is the only instance of this set.
        /// </summary>
        private DeviceTypeExternalIds(System.Collections.Generic.IEnumerable<DeviceTypeExternalId> values) 
            : base(values)
        {
        }
    }
}
