using System;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>
    /// Represents an object that can parse an XML formatted <see cref="string" /> 
    /// into an <see cref="RootCategory" /> object.
    /// </summary>
    public class RootCategoryParser
        : ParserBase, IParser<XElement, RootCategory>
    {
        /// <summary>
        /// Parses the &lt;Segments&gt; child; it must not be null, which the constructor enforces.
        /// </summary>
        private readonly IParser<XElement, SegmentList> _SegmentListParser;

        public RootCategoryParser(IParser<XElement, SegmentList> segmentListParser)
        {
            _SegmentListParser = segmentListParser ?? throw new ArgumentNullException(nameof(segmentListParser));
        }

        /// <summary>
        /// Gets an <see cref="IParser{XElement, SegmentList}" /> implementation
        /// that parses XML formatted <see cref="string" /> objects into
        /// <see cref="SegmentList" /> objects.
        /// </summary>
        protected virtual IParser<XElement, SegmentList> SegmentListParser
        {
            get { return _SegmentListParser; }
        }

        /// <summary>
        /// Parses the specified XML formatted <see cref="string" />
        /// into an <see cref="RootCategory" /> object.
        /// </summary>
        /// <param name="input">
        /// An XML formatted <see cref="string" /> that represents an
        /// <see cref="RootCategory" /> object.
        /// </param>
        /// <returns>
        /// An <see cref="RootCategory" /> object that was parsed from the
        /// the specified XML formatted <see cref="string" />.
        /// </returns>
        protected virtual RootCategory Parse(XElement input)
        {
            // Returns early rather than building an empty category, in line with the other
            // parsers' null-in, null-out rule.
            if (input == null)
            {
                return null;
            }

            RootCategory rootCategory = new RootCategory();

            foreach (XElement subElement in input.Elements())
            {
                var configurationTag = subElement.Name.ToString();

                switch (configurationTag)
                {
                    case "Segments":
                        // When <Segments> is repeated, the last one replaces the earlier list
                        // instead of being merged with it.
                        rootCategory.Segments = SegmentListParser.Parse(subElement);
                        continue;

                    default:
                        // Unknown children are logged but tolerated, so extra configuration never
                        // fails the parse.
                        Notify.Debug($"RootCategory configuration element <{configurationTag}> is defined but unknown.");
                        continue;
                }
            }

            foreach (XAttribute attribute in input.Attributes())
            {
                var attributeName = attribute.Name.ToString();

                switch (attributeName)
                {
                    case "Id":
                        // Id is kept as a raw string; when the attribute is missing, Id stays
                        // null.
                        rootCategory.Id = attribute.Value;
                        continue;

                    default:
                        Notify.Debug($"RootCategory configuration attribute '{attributeName}' is defined but unknown.");
                        continue;
                }
            }

            return rootCategory;
        }

        #region IParser<XElement, RootCategory> interface.

        /// <summary>
        /// Parses the specified XML formatted <see cref="string" />
        /// into an <see cref="RootCategory" /> object.
        /// </summary>
        /// <param name="input">
        /// An XML formatted <see cref="string" /> that represents an
        /// <see cref="RootCategory" /> object.
        /// </param>
        /// <returns>
        /// An <see cref="RootCategory" /> object that was parsed from the
        /// the specified XML formatted <see cref="string" />.
        /// </returns>
        RootCategory IParser<XElement, RootCategory>.Parse(XElement input)
        {
            return Parse(input);
        }

        #endregion IParser<XElement, RootCategory> interface.
    }
}
