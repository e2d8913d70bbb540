using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A competition with the retriever's full set of members, as Competition_Retriever_FullParser
    /// reads it: the members of Competition_RetrieverFull without the news, video, stats and content
    /// flags.
    /// </summary>
    public class Competition_Retriever_Full : Competition
    {
        [DataMember(Name = "IdalgoId")]
        public int IdalgoId { get; set; }

        [DataMember(Name = "DefaultStartScheduleOffset")]
        public int DefaultStartScheduleOffset { get; set; }

        [DataMember(Name = "DefaultEndScheduleOffset")]
        public int DefaultEndScheduleOffset { get; set; }

        [DataMember(Name = "FromDate")]
        public DateTime FromDate { get; set; }

        [DataMember(Name = "ToDate")]
        public DateTime ToDate { get; set; }

        [DataMember(Name = "ManageEPG")]
        public bool ManageEPG { get; set; }

        [DataMember(Name = "Domestic")]
        public bool IsDomestic { get; set; }

        [DataMember(Name = "NameFR")]
        public string NameInFrench { get; set; }

        [DataMember(Name = "NameNL")]
        public string NameInDutch { get; set; }

        [DataMember(Name = "ShortName")]
        public string ShortName { get; set; }

        [DataMember(Name = "Provider")]
        public string Provider { get; set; }

        [DataMember(Name = "IdalgoName")]
        public string IdalgoName { get; set; }
    }
}
