/*
 * Builds a T_MediaTypeProfilesList from each direct MTP child of an element, in document order,
 * using the injected media type profile parser; attributes and other children are not read.
 */
using System;
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class MediaTypeProfilesListParser : ParserBase<XElement, T_MediaTypeProfilesList>
    {
        #region Private member vars
        private readonly IParser<XElement, T_MediaTypeProfile> _MediaTypeProfileParser;
        #endregion

        #region Constructors
        public MediaTypeProfilesListParser(IParser<XElement, T_MediaTypeProfile> mediaTypeProfileParser)
        {
            _MediaTypeProfileParser = mediaTypeProfileParser ?? throw new ArgumentNullException(nameof(mediaTypeProfileParser));
        }
        #endregion
        protected override T_MediaTypeProfilesList Parse(XElement element)
        {
            T_MediaTypeProfilesList result = null;

            if (element != null)
            {
                // Only children named exactly MTP are picked. With none, the list is empty rather
                // than null; only a null element yields null. A failure in any profile propagates
                // before the list is constructed.
                result = new T_MediaTypeProfilesList(element.Elements("MTP").Select(e => _MediaTypeProfileParser.Parse(e)).ToList());
                foreach (var item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "MTP":
                            break;
                    }
                }

                foreach (var item in element.Attributes())
                {
                    switch (item.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}
