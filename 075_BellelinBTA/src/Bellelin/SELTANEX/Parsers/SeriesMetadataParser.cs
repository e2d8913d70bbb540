/*
 * Fills series-recording metadata from one element, reading known child elements first and then
 * the id, userSeriesId and UID attributes; null input gives null. Text fields are copied as is and
 * numbers and flags are parsed strictly. Enumerated values are looked up by exact name in fixed
 * value sets, and unknown children and attributes are ignored.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;
using Bellelin.Core.Extensions;

namespace Bellelin.SELTANEX.Parsers
{
    public class SeriesMetadataParser : SELTANEXParserBase, IParser<XElement, T_SeriesMetadata>
    {
        #region Public Methods
        public T_SeriesMetadata Parse(XElement element)
        {
            T_SeriesMetadata stuff = null;

            if (element != null)
            {
                stuff = new T_SeriesMetadata();

                // Name.ToString renders a namespaced name as {namespace}local, so a child in any
                // namespace matches no case and is skipped.
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "SeriesRefNo":
                            stuff.SeriesReferenceNumber = child.Value;
                            break;

                        case "Title":
                            stuff.Title = child.Value;
                            break;

                        case "ChannelId":
                            // int.Parse throws FormatException or OverflowException on bad text,
                            // so one malformed number stops the whole parse; the same holds for
                            // NrEpisodesToKeep and UID.
                            stuff.ChannelId = int.Parse(child.Value);
                            break;

                        case "ChannelExtID":
                            stuff.ChannelExternalId = child.Value;
                            break;

                        case "ChannelBound":
                            // bool.Parse accepts only true or false, ignoring letter case and
                            // surrounding spaces; text such as 1 throws.
                            stuff.ChannelBound = bool.Parse(child.Value);
                            break;

                        case "EpisodeScope":
                            // An unmatched name leaves FirstOrDefault's default rather than
                            // failing; ContentType and RetentionReq behave the same way.
                            stuff.EpisodeScope = Model.EpisodeScope.Values.FirstOrDefault(v => v.Name == child.Value);
                            break;

                        case "NrEpisodesToKeep":
                            stuff.EpisodesToKeep = int.Parse(child.Value);
                            break;

                        case "Private":
                            stuff.IsPrivate = bool.Parse(child.Value);
                            break;

                        case "ContentType":
                            stuff.ContentType = Model.T_ContentType.Values.FirstOrDefault(v => v.Name == child.Value);
                            break;

                        case "StreamingMAC":
                            stuff.StreamingMAC = child.Value;
                            break;

                        case "RetentionReq":
                            stuff.RequestedRetention = Model.T_Retention.Values.FirstOrDefault(v => v.Name == child.Value);
                            break;
                    }
                }

                foreach(var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "id":
                            // Both ids are built from the raw string through explicit conversions
                            // defined on their own types.
                            stuff.Id = (T_SystemSeriesID)attr.Value;
                            break;
                        case "userSeriesId":
                            stuff.UserSeriesId = (T_UserSeriesID)attr.Value;
                            break;
                        case "UID":
                            stuff.Uid = int.Parse(attr.Value);
                            break;
                    }
                }
            }

            return stuff;
        }
        #endregion
    }
}
