/*
 * Builds a list of media-type profiles by passing each MediaTypeProfile child of the given element
 * to the injected profile parser, in document order. Other children and all attributes do not
 * affect the result. Null input returns null rather than an empty list.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class TOP_MediaTypeProfilesListParser : SELTANEXParserBase, IParser<XElement, T_TOP_MediaTypeProfilesList>
    {
        #region Public Methods
        public TOP_MediaTypeProfilesListParser(IParser<XElement, T_TOP_MediaTypeProfile> mediaTypeProfileParser)
        {
            // The profile parser is required at construction, so Parse calls it without a check.
            _MediaTypeProfileParser = mediaTypeProfileParser ?? throw new ArgumentNullException(nameof(mediaTypeProfileParser));
        }

        public T_TOP_MediaTypeProfilesList Parse(XElement element)
        {
            T_TOP_MediaTypeProfilesList stuff = null;

            if (element != null)
            {
                stuff = new T_TOP_MediaTypeProfilesList();

                // do a first parse, this will copy the childelements
                stuff.AddRange(
                    from e in element.Elements("MediaTypeProfile") select _MediaTypeProfileParser.Parse(e)
                );

                foreach (var node in element.Elements())
                {
                    switch (node.Name.ToString())
                    {
                        case "MediaTypeProfile":

                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }

            return stuff;
        }
        #endregion

        private IParser<XElement, T_TOP_MediaTypeProfile> _MediaTypeProfileParser;
    }
}
