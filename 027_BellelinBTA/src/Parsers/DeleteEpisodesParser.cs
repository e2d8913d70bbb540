/*
 * Collects the text of every RecordID child of a delete-episodes element, in document order, into
 * a DeleteEpisodes list of T_ID values. No RecordID children give an empty list, and a null
 * element gives null.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DeleteEpisodesParser : BTAParserBase, IParser<XElement, DeleteEpisodes>
    {
        public DeleteEpisodes Parse(XElement element)
        {
            DeleteEpisodes deleteEpisodes = null;
            if (element != null)
            {
                deleteEpisodes = new DeleteEpisodes();
                deleteEpisodes.AddRange(from e in element.Elements("RecordID")
                                        select new T_ID(e.Value));
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                    }
                }
            }
            return deleteEpisodes;
        }
    }
}
