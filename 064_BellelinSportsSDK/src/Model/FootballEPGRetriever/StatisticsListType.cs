/*
 * Lists the kinds of statistics list as static instances, each wrapping a string value. Each value
 * matches its field name, except All, which wraps "*".
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using Bellelin.Core.Utility;

    public class StatisticsListType
    {
        public static readonly StatisticsListType All = new StatisticsListType("*");
        public static readonly StatisticsListType BestAttack = new StatisticsListType("BestAttack");
        public static readonly StatisticsListType BestScorer = new StatisticsListType("BestScorer");
        public static readonly StatisticsListType BestAssist = new StatisticsListType("BestAssist");
        public static readonly StatisticsListType FairplayYellowCards = new StatisticsListType("FairplayYellowCards");
        public static readonly StatisticsListType FairplayRedCards = new StatisticsListType("FairplayRedCards");

        /// <summary>
        /// The constructor is public and the class is not sealed, so code can create other values
        /// and subclasses can override Value. Since Equals is not overridden, two instances with
        /// the same value are not equal under ==.
        /// </summary>
        public StatisticsListType(string value)
        {
            _Value = value;
        }

        /// <summary>
        /// The value sent for each kind.
        /// </summary>
        public virtual string Value
        {
            get { return _Value; }
        }

        private string _Value;
    }
}
