/*
 * Maps a series element onto a flat T_SeriesMetadata record. Each known child element sets one
 * field, either as raw text, a parsed int or bool, or an entry looked up by name in a Values list.
 * The id, userSeriesId and UID attributes set the numeric identifiers. Unknown children and
 * attributes are skipped, and a null element yields null. No other parser is involved, so the
 * result depends only on the element passed in.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class SeriesMetadataParser : BTAParserBase, IParser<XElement, T_SeriesMetadata>
    {
        #region IParser

        public T_SeriesMetadata Parse(XElement element)
        {
            T_SeriesMetadata result = null;

            if (element != null)
            {
                result = new T_SeriesMetadata();
                // Matching uses the exact, case-sensitive name, and a repeated child overwrites
                // the value set by the earlier one.
                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "SeriesRefNo":
                            {
                                result.SeriesReferenceNumber = el.Value;
                            }
                            break;
                        case "Title":
                            {
                                result.Title = el.Value;
                            }
                            break;
                        case "ChannelId":
                            {
                                // ChannelId, NrEpisodesToKeep and the id attributes go through
                                // Int32.Parse, which throws FormatException on empty or
                                // non-numeric text and OverflowException above 2147483647.
                                result.ChannelId = Int32.Parse(el.Value);
                            }
                            break;
                        case "ChannelExtID":
                            {
                                result.ChannelExternalId = el.Value;
                            }
                            break;
                        case "ChannelBound":
                            {
                                // Boolean.Parse accepts only true or false, in any letter case and
                                // with surrounding white space allowed. Text such as 1 or yes
                                // throws FormatException.
                                result.ChannelBound = Boolean.Parse(el.Value);
                            }
                            break;
                        case "EpisodeScope":
                            {
                                // The text must exactly equal a Name in EpisodeScope.Values. With
                                // no match, FirstOrDefault returns the default value instead of
                                // throwing, so an unknown scope passes silently.
                                result.EpisodeScope = EpisodeScope.Values.FirstOrDefault(v => v.Name == el.Value);
                            }
                            break;
                        case "NrEpisodesToKeep":
                            {
                                result.EpisodesToKeep = Int32.Parse(el.Value);
                            }
                            break;
                        case "Private":
                            {
                                result.IsPrivate = Boolean.Parse(el.Value);
                            }
                            break;
                        case "ContentType":
                            {
                                // Uses the same name lookup as EpisodeScope, here against
                                // T_ContentType.Values.
                                result.ContentType = T_ContentType.Values.FirstOrDefault(v => v.Name == el.Value);
                            }
                            break;
                        case "StreamingMAC":
                            {
                                result.StreamingMAC = el.Value;
                            }
                            break;
                        case "RetentionReq":
                            {
                                result.RequestedRetention = T_Retention.Values.FirstOrDefault(v => v.Name == el.Value);
                            }
                            break;
                        default:
                            break;
                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "id":
                            {
                                result.Id = Int32.Parse(attr.Value);
                            }
                            break;

                        case "userSeriesId":
                            {
                                result.UserSeriesId = Int32.Parse(attr.Value);
                            }
                            break;

                        case "UID":
                            {

                                // The attribute name is the upper-case UID, so a lower-case uid
                                // attribute is ignored.
                                result.Uid = Int32.Parse(attr.Value);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }


        #endregion
    }
}
