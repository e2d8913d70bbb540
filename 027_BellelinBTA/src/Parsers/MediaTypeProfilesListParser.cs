using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Holds one profile per "MTP" child in document order. With no such children the list is
    /// empty.
    /// </summary>
    public class MediaTypeProfilesListParser : BTAParserBase, IParser<XElement, T_MediaTypeProfilesList>
    {
        IParser<XElement, T_MediaTypeProfile> _MediaTypeProfileParser;
        public MediaTypeProfilesListParser(IParser<XElement, T_MediaTypeProfile> mediaTypeProfileParser)
        {
            if (mediaTypeProfileParser == null) throw new ArgumentNullException("mediaTypeProfileParser");

            _MediaTypeProfileParser = mediaTypeProfileParser;
        }
        public T_MediaTypeProfilesList Parse(XElement element)
        {
            T_MediaTypeProfilesList returnModel = null;
            if (element != null)
            {
                returnModel = new T_MediaTypeProfilesList();

                // Filled here in one pass, so the "MTP" case in the loop below stays a no-op.
                returnModel.AddRange(element.Elements("MTP").Select(e => _MediaTypeProfileParser.Parse(e)));

                foreach (XElement childElement in element.Elements())
                {
                    string localName = childElement.Name.ToString();
                    switch (localName)
                    {
                        case "MTP":
                            break;
                    }

                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attName = attribute.Name.ToString();
                    switch (attName)
                    {
                    }

                }
            }
            return returnModel;
        }

    }
}
