/*
 * A series with its system ID, user series ID and a T_Episodes list of its recorded episodes.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_Series
    {
        internal const string PropertyEpisodes = "Episodes";
        internal const string PropertyId = "id";
        internal const string PropertyUserSeriesId = "userSeriesId";

        public T_Episodes Episodes { get; set; }

        public T_SystemSeriesID Id { get; set; }

        public T_UserSeriesID UserSeriesId { get; set; }
    }
}
