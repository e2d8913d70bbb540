/*
 * Key and ranking pair with no logic of its own; three region code strings are declared as
 * constants on the class.
 */
namespace Bellelin.TV.DataModel {
    public class Rank : IRank {
        #region Constants

        public const string Flemish = "VLA";
        public const string Walloon = "WAL";
        public const string Brussels = "BRU";

        #endregion

        #region IRank Members

        public string Key { get; set; }

        public int Ranking { get; set; }

        #endregion
    }
}
