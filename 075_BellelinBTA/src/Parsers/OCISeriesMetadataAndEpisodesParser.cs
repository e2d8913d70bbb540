/*
 * Reads a series record from an XML element: child elements fill text, number, flag and
 * enumeration properties, and the id attribute fills Id. A null element yields null, and unknown
 * children and attributes are ignored. Each conversion throws on malformed text, so the record is
 * either fully read or the call fails.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class OCISeriesMetadataAndEpisodesParser : ParserBase<XElement, T_OCI_SeriesMetadataAndEpisodes>
    {
        protected override T_OCI_SeriesMetadataAndEpisodes Parse(XElement element)
        {
            T_OCI_SeriesMetadataAndEpisodes result = null;

            if (element != null)
            {
                result = new T_OCI_SeriesMetadataAndEpisodes();

                foreach (XElement e in element.Elements())
                {
                    XElement el = e;

                    switch (el.Name.ToString())
                    {
                        case "SeriesRefNo":
                            result.SeriesReferenceNumber = el.Value;
                            break;
                        case "Title":
                            result.Title = el.Value;
                            break;
                        case "ChannelId":
                            result.ChannelId = int.Parse(el.Value);
                            break;
                        case "DeleteWhenSpaceNeeded":
                            // bool.Parse accepts true or false in any letter case, so "True" works
                            // but "1" or "yes" throws FormatException.
                            result.DeleteWhenSpaceNeeded = bool.Parse(el.Value);
                            break;
                        case "ChannelBound":
                            result.IsChannelBound = bool.Parse(el.Value);
                            break;
                        case "EpisodeScope":
                            // The element text must equal one EpisodeScope.Values entry exactly;
                            // otherwise First throws InvalidOperationException.
                            result.EpisodeScope = EpisodeScope.Values.First(x => x.Value == el.Value);
                            break;
                        case "NrEpisodesToKeep":
                            result.NumberOfEpisodesToKeep = int.Parse(el.Value);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        // The attribute name is case-sensitive, so "ID" or "Id" leaves Id
                        // unassigned.
                        case "id":
                            result.Id = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
