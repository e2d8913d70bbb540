/*
 * Holds one MDPID string. MDPID_OTT and MDPID_IPTV name two values, but MDPId is a plain string
 * and nothing here limits it to them.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_MDP
    {
        #region Constants

        public const string PropertyMDPID = "MDPID";
        public const string MDPID_OTT = "OTT";
        public const string MDPID_IPTV = "IPTV";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "MDPID")]
        public string MDPId { get; set; }

        #endregion Public and overriden properties
    }
}
