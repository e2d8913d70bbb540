/*
 * Data holder identifying a series episode by user series ID and program reference number, named
 * UserSeriesID and ProgRefNo.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_DeleteSeriesEpisode
    {
        internal const string PropertyUserSeriesId = "UserSeriesID";
        internal const string PropertyProgramReferenceNumber = "ProgRefNo";

        public T_UserSeriesID UserSeriesId { get; set; }

        public string ProgramReferenceNumber { get; set; }
    }
}
