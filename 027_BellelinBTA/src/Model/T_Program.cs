/*
 * One program: its reference number, a ProgramDetailv2 metadata block and its Airings list. Each
 * member is mapped by a constant.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_Program
    {
        /// <summary>
        /// "ProgRefNo" is the same wire name that G_SeriesEpisode uses for its program reference
        /// number.
        /// </summary>
        public const string PropertyProgRefNumber = "ProgRefNo";
        public const string PropertyProgMetaInfo = "ProgMetainfo";
        public const string PropertyAirings = "Airings";

        [DataMember(Name = T_Program.PropertyProgRefNumber)]
        public string ProgRefNumber { get; set; }

        [DataMember(Name = T_Program.PropertyProgMetaInfo)]
        public ProgramDetailv2 ProgMetaInfo { get; set; }

        [DataMember(Name = T_Program.PropertyAirings)]
        public Airings Airings { get; set; }
    }
}
