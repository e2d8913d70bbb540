/*
 * Reads a series element into a T_OCI_SeriesMetadataAndEpisodes. The reference number and title
 * are copied as text, the channel ID and episode count are parsed as int, the two flags are parsed
 * as bool, and EpisodeScope is looked up by name among predefined values. The id attribute sets
 * Id. Unknown children and attributes are skipped, a repeated child overwrites the earlier value,
 * and a null element returns null.
 */
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCISeriesMetadataAndEpisodesParser : BTAParserBase, IParser<XElement, T_OCI_SeriesMetadataAndEpisodes>
    {
        T_OCI_SeriesMetadataAndEpisodes IParser<XElement, T_OCI_SeriesMetadataAndEpisodes>.Parse(XElement element)
        {
            T_OCI_SeriesMetadataAndEpisodes oci_seriesMetadataAndEpisodes = null;

            // start parsing
            if (element != null)
            {
                oci_seriesMetadataAndEpisodes = new T_OCI_SeriesMetadataAndEpisodes();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "SeriesRefNo":
                        {
                            oci_seriesMetadataAndEpisodes.SeriesReferenceNumber = child_element.Value;
                            break;
                        }

                        case "Title":
                        {
                            oci_seriesMetadataAndEpisodes.Title = child_element.Value;
                            break;
                        }

                        case "ChannelId":
                        {
                            // int.Parse uses the current culture. It throws FormatException on
                            // empty or non-numeric text and OverflowException beyond the Int32
                            // range. NrEpisodesToKeep is parsed the same way.
                            oci_seriesMetadataAndEpisodes.ChannelId = int.Parse(child_element.Value);
                            break;
                        }

                        case "DeleteWhenSpaceNeeded":
                        {
                            // bool.Parse accepts true or false in any letter case with surrounding
                            // whitespace, while "1", "yes" or an empty element throws
                            // FormatException. ChannelBound follows the same rule.
                            oci_seriesMetadataAndEpisodes.DeleteWhenSpaceNeeded = bool.Parse(child_element.Value);
                            break;
                        }

                        case "ChannelBound":
                        {
                            oci_seriesMetadataAndEpisodes.IsChannelBound = bool.Parse(child_element.Value);
                            break;
                        }

                        case "EpisodeScope":
                        {
                            // EpisodeScope text that equals no predefined Name yields the default
                            // value from FirstOrDefault instead of an exception.
                            oci_seriesMetadataAndEpisodes.EpisodeScope = EpisodeScope.Values.FirstOrDefault(x => x.Name == child_element.Value);
                            break;
                        }

                        case "NrEpisodesToKeep":
                        {
                            oci_seriesMetadataAndEpisodes.NumberOfEpisodesToKeep = int.Parse(child_element.Value);
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        // Attribute names are case-sensitive, so only a lowercase id attribute
                        // sets Id.
                        case "id":
                        {
                            oci_seriesMetadataAndEpisodes.Id = int.Parse(attribute.Value);
                            break;
                        }

                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_seriesMetadataAndEpisodes;
        }
    }
}
