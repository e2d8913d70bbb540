/*
 * Reads a video category from XML: an integer id, a name copied as text, and an optional
 * HasContent flag. Parse matches direct children by local name, ignores unknown ones, and lets a
 * later duplicate overwrite an earlier one. A null input returns null.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Runtime.Serialization.Json;
using System.Xml.Linq;
using System;

namespace Bellelin.Sports.SDK.Parsers
{
    public class VideoCategoryParser : BaseParser, IParser<XElement, VideoCategory>
    {
        public VideoCategory Parse(XElement input)
        {
            VideoCategory output = null;

            if (input != null)
            {
                output = new VideoCategory();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "Id":
                            output.Id = int.Parse(element.Value);
                            break;
                        case "CategoryName":
                            output.CategoryName = element.Value;
                            break;
                        case "HasContent":
                            VideoCategory videoCategory = output;
                            bool? hasContent;
                            // An empty HasContent element gives null, so null means present but
                            // blank; "false" gives false, and text other than true or false throws
                            // FormatException.
                            if (!String.IsNullOrEmpty(element.Value))
                            {
                                hasContent = bool.Parse(element.Value);
                            }
                            else
                            {
                                bool? noValue = null;
                                hasContent = noValue;
                            }
                            // If HasContent is absent this line is never reached and the property
                            // keeps its initial value.
                            videoCategory.HasContent = hasContent;
                            break;
                    }
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    switch (attribute.Name.LocalName)
                    {
                    }
                }
            }

            return output;
        }
    }
}
