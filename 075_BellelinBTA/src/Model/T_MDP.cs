namespace Bellelin.BTA.Model
{
    /// <summary></summary>
    public class T_MDP
    {
        /// <summary></summary>
        internal const string PropertyMDPID = "MDPID";

        /// <summary></summary>
        public const string MDPID_OTT = "OTT";
        /// <summary></summary>
        public const string MDPID_IPTV = "IPTV";

        /// <summary></summary>
        public string MDPId { get; set; }
    }
}
