/*
 * Set-top-box profile holding a display name, an HD reception flag, generic settings, a video
 * quality value, UHD capability and two MCP values. Each is bound to the data member name in its
 * constant.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_STBProfile
    {
        public const string PropertyDisplayName = "DisplayName";
        public const string PropertyIsHDReceptionAllowed = "HDReception";
        public const string PropertyGenericSTBSettings = "GenericSTBSettings";
        public const string PropertyVQI = "VQI";
        public const string PropertyUHDCapability = "UHD_CAP";
        public const string PropertyMCP1 = "MCP_1";
        public const string PropertyMCP2 = "MCP_2";

        [DataMember(Name = PropertyDisplayName)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Marked obsolete, so each use raises a build warning. It is nullable, so null means no
        /// value was given.
        /// </summary>
        [DataMember(Name = PropertyIsHDReceptionAllowed)]
        [Obsolete("2018/09/29: ")]
        public bool? IsHDReceptionAllowed { get; set; }

        [DataMember(Name = PropertyGenericSTBSettings)]
        public T_GenericSTBSettings GenericSTBSettings { get; set; }

        /// <summary>
        /// The property VQR holds a T_VQI and is keyed "VQI", while MCP1 and MCP2 hold T_VQR
        /// values.
        /// </summary>
        [DataMember(Name = PropertyVQI)]
        public T_VQI VQR { get; set; }

        [DataMember(Name = PropertyUHDCapability)]
        public T_UHD_Capable UHDCapability { get; set; }

        [DataMember(Name = PropertyMCP1)]
        public T_VQR MCP1 { get; set; }

        [DataMember(Name = PropertyMCP2)]
        public T_VQR MCP2 { get; set; }   
    }
}
