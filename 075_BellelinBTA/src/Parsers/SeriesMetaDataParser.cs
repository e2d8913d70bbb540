/*
 * Reads one series element into a T_SeriesMetadata. Text children are copied, ChannelId and
 * NrEpisodesToKeep become ints, and flags go through bool.Parse. EpisodeScope, ContentType and
 * RetentionReq are looked up in their Values collections. The id, userSeriesId and UID attributes
 * are wrapped or parsed afterwards. Unknown children and attributes are skipped, and a null
 * element yields null.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class SeriesMetaDataParser : ParserBase<XElement, T_SeriesMetadata>
    {
        protected override T_SeriesMetadata Parse(XElement element)
        {
            T_SeriesMetadata result = null;

            if (element != null)
            {
                result = new T_SeriesMetadata();

                // A child that is absent leaves its property at the default of a new
                // T_SeriesMetadata, and a repeated child overwrites the earlier value.
                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "SeriesRefNo":
                            result.SeriesReferenceNumber = childElement.Value;
                            break;

                        case "Title":
                            result.Title = childElement.Value;
                            break;

                        case "ChannelId":
                            result.ChannelId = int.Parse(childElement.Value);
                            break;

                        case "ChannelExtID":
                            result.ChannelExternalId = childElement.Value;
                            break;

                        case "ChannelBound":
                            // bool.Parse accepts only true or false in any letter case; 1 or 0
                            // throws FormatException.
                            result.ChannelBound = bool.Parse(childElement.Value);
                            break;

                        case "EpisodeScope":
                            // The lookup compares the text with each Value exactly. With no match,
                            // First throws InvalidOperationException, so one unknown scope fails
                            // this series and, through the eager ToList in SeriesListParser, the
                            // whole list.
                            result.EpisodeScope = EpisodeScope.Values.First(v => v.Value == childElement.Value);
                            break;

                        case "NrEpisodesToKeep":
                            // For example, NrEpisodesToKeep 5 sets EpisodesToKeep to 5; empty text
                            // throws FormatException.
                            result.EpisodesToKeep = int.Parse(childElement.Value);
                            break;

                        case "Private":
                            result.IsPrivate = bool.Parse(childElement.Value);
                            break;

                        case "ContentType":
                            result.ContentType = T_ContentType.Values.First(v => v.Value == childElement.Value);
                            break;

                        case "StreamingMAC":
                            result.StreamingMAC = childElement.Value;
                            break;

                        case "RetentionReq":
                            result.RequestedRetention = T_Retention.Values.First(v => v.Value == childElement.Value);
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "id":
                            // id becomes a T_SystemSeriesID and userSeriesId a T_UserSeriesID,
                            // both wrapping the raw string; UID must parse as an int.
                            result.Id = new T_SystemSeriesID(attribute.Value);
                            break;
                        case "userSeriesId":
                            result.UserSeriesId = new T_UserSeriesID(attribute.Value);
                            break;
                        case "UID":
                            result.Uid = int.Parse(attribute.Value);
                            break;

                        default:
                            break;
                    }
                }

            }

            return result;
        }
    }
}
