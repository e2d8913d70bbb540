/*
 * Builds a T_TOP_MediaTypeProfilesList by running each MediaTypeProfile child through the injected
 * profile parser and appending the results in document order. Other children and all attributes
 * are not used. Null input gives null, and a null profile parser is refused at construction.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TOP_MediaTypeProfilesListParser : BTAParserBase, IParser<XElement, T_TOP_MediaTypeProfilesList>
    {
        private IParser<XElement, T_TOP_MediaTypeProfile> _MediaTypeProfileParser;

        public TOP_MediaTypeProfilesListParser(
            IParser<XElement, T_TOP_MediaTypeProfile> mediaTypeProfileParser)
        {
            _MediaTypeProfileParser = mediaTypeProfileParser ?? throw new ArgumentNullException(nameof(mediaTypeProfileParser));
        }

        public T_TOP_MediaTypeProfilesList Parse(XElement element)
        {
            T_TOP_MediaTypeProfilesList returnValue = null;

            if (element != null)
            {
                returnValue = new T_TOP_MediaTypeProfilesList();

                // Elements named MediaTypeProfile match only when they have no namespace. An
                // element with no such children gives an empty list, not null.
                returnValue.AddRange(element.Elements("MediaTypeProfile").Select(e =>
                {
                    return _MediaTypeProfileParser.Parse(e);
                }));

                foreach (XElement ae in element.Elements())
                {
                    switch (ae.Name.ToString())
                    {
                        case "MediaTypeProfile":
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return returnValue;
        }
    }
}
