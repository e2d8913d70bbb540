using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// The channel pack a schedule is broadcast in (Schedule.LinkedPack), with its French and Dutch
    /// labels, as PackParser reads it.
    /// </summary>
    public class Pack
    {
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        [DataMember(Name = "LabelFR")]
        public string LabelInFrench { get; set; }

        [DataMember(Name = "LabelNL")]
        public string LabelInDutch { get; set; }

        [DataMember(Name = "DescriptionFR")]
        public string DescriptionInFrench { get; set; }

        [DataMember(Name = "DescriptionNL")]
        public string DescriptionInDutch { get; set; }

        [DataMember(Name = "FilenameFR")]
        public string FilenameInFrench { get; set; }

        [DataMember(Name = "FilenameNL")]
        public string FilenameInDutch { get; set; }

        [DataMember(Name = "LogoFR")]
        public string LogoInFrench { get; set; }

        [DataMember(Name = "LogoNl")]
        public string LogoInDutch { get; set; }

        [DataMember(Name = "StadiumFR")]
        public string StadiumInFrench { get; set; }

        [DataMember(Name = "StadiumNL")]
        public string StadiumInDutch { get; set; }

        [DataMember(Name = "Type")]
        public string Type { get; set; }

        [DataMember(Name = "CallcodeFR")]
        public string CallCodeInFrench { get; set; }

        [DataMember(Name = "CallcodeNL")]
        public string CallCodeInDutch { get; set; }

        [DataMember(Name = "ChannelNbrFR")]
        public string ChannelNumberInFrench { get; set; }

        [DataMember(Name = "ChannelNbrNL")]
        public string ChannelNumberInDutch { get; set; }

        [DataMember(Name = "LabelSystem")]
        public string LabelSystem { get; set; }

        [DataMember(Name = "Definition")]
        public string Definition { get; set; }

        [DataMember(Name = "Category")]
        public string Category { get; set; }
    }
}
