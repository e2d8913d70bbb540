/*
 * Describes a set-top box profile: display name, generic settings, VQI, UHD capability and two MCP
 * entries, each with its XML element name in a constant. The two MCP properties share the T_VQR
 * type.
 */
namespace Bellelin.BTA.Model
{
    using System;

    public class T_STBProfile
    {
        internal const string PropertyDisplayName             = "DisplayName";
        internal const string PropertyIsHdReceptionAllowed    = "HDReception";
        internal const string PropertyGenericStbSettings      = "GenericSTBSettings";
        internal const string PropertyVqi                     = "VQI";
        internal const string PropertyUhdCapability           = "UHD_CAP";
        internal const string PropertyMcp1                    = "MCP_1";
        internal const string PropertyMcp2                    = "MCP_2";

        public string DisplayName { get; set; }

        /// <summary>
        /// Marked Obsolete; because it is nullable, null leaves HD reception unstated.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        public bool? IsHdReceptionAllowed { get; set; }

        public T_GenericSTBSettings GenericSTBSettings { get; set; }

        public T_VQI VQR { get; set; }

        public T_UHD_Capable UHDCapability { get; set; }

        public T_VQR MCP1 { get; set; }

        public T_VQR MCP2 { get; set; }
    }
}
