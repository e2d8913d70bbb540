using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>
    /// Represents an object that can parse an XML formatted <see cref="string" /> 
    /// into an <see cref="SegmentList" /> object.
    /// </summary>
    public class SegmentListParser
        : ParserBase, IParser<XElement, SegmentList>
    {
        /// <summary>
        /// Parses the specified XML formatted <see cref="string" />
        /// into an <see cref="SegmentList" /> object.
        /// </summary>
        /// <param name="element">
        /// An XML formatted <see cref="string" /> that represents an
        /// <see cref="SegmentList" /> object.
        /// </param>
        /// <returns>
        /// An <see cref="SegmentList" /> object that was parsed from the
        /// the specified XML formatted <see cref="string" />.
        /// </returns>
        protected virtual SegmentList Parse(XElement element)
        {
            // Null in gives null out, so a RootCategory without <Segments> keeps a null Segments
            // list.
            SegmentList segmentList = null;

            if (element != null)
            {
                segmentList = new SegmentList();

                // Get all of our <Segment /> subelements and parse each.
                segmentList.AddRange(
                    from e in element.Elements("Segment")
                    select e.Value);

                // Detect additional subelements that haven't been handled.
                foreach (XElement subElement in element.Elements())
                {
                    // Includes the namespace, so only an unqualified "Segment" is treated as
                    // handled.
                    var subElementTag = subElement.Name.ToString();

                    switch (subElementTag)
                    {
                        // Already collected above; skipped here so the element is not logged as
                        // unknown.
                        case "Segment":
                            continue;

                        default:
                            Notify.Debug($"Segment subelement <{subElementTag}> is defined but unknown.");
                            continue;
                    }
                }

                // Detect additional attributes that haven't been handled.
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        // The list element has no supported attributes, so every one is only
                        // logged.
                        default:
                            Notify.Debug($"Segment attribute '{attributeName}' is defined but unknown.");
                            continue;
                    }
                }
            }

            return segmentList;
        }

        #region IParser<XElement, SegmentList> interface.

        /// <summary>
        /// Parses the specified XML formatted <see cref="string" />
        /// into an <see cref="SegmentList" /> object.
        /// </summary>
        /// <param name="input">
        /// An XML formatted <see cref="string" /> that represents an
        /// <see cref="SegmentList" /> object.
        /// </param>
        /// <returns>
        /// An <see cref="SegmentList" /> object that was parsed from the
        /// the specified XML formatted <see cref="string" />.
        /// </returns>
        SegmentList IParser<XElement, SegmentList>.Parse(XElement input)
        {
            return Parse(input);
        }

        #endregion IParser<XElement, SegmentList> interface.
    }
}
