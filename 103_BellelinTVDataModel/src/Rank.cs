namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A rank scoped by Key. The constants below are the known scope keys.
    /// </summary>
    public class Rank : IRank
    {
        /// <summary>
        /// Scope for flemish rank
        /// </summary>
        public const string Flemish = "VLA";

        /// <summary>
        /// Scope for walloon rank
        /// </summary>
        public const string Walloon = "WAL";

        /// <summary>
        /// Scope for brussels rank
        /// </summary>
        public const string Brussels = "BRU";

        public string Key { get; set; }

        public int Ranking { get; set; }
    }
}
