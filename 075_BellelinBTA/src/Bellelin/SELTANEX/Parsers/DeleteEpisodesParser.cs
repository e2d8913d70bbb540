/*
 * Parses an XML element into a DeleteEpisodes that holds one T_ID for each direct RecordID child,
 * in document order. A null element yields null.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System.Linq;

namespace Bellelin.SELTANEX.Parsers
{
    internal class DeleteEpisodesParser : ParserBase<XElement, DeleteEpisodes>
    {
        protected override DeleteEpisodes Parse(XElement element)
        {
            DeleteEpisodes _DeleteEpisodes = null;
            if (element != null)
            {
                _DeleteEpisodes = new DeleteEpisodes(element.Elements("RecordID").Select(e => new T_ID(e.Value)).ToList());
            }

            return _DeleteEpisodes;
        }
    }
}
