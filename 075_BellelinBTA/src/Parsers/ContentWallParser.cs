/*
 * Builds a T_ContentWall from the element's direct Option children, each turned into a sort option
 * by the injected parser, in document order. A null element yields null.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class ContentWallParser : ParserBase<XElement, T_ContentWall>
    {
        private readonly IParser<XElement, T_ContentWallSortOption> _ContentWallSortOptionParser;

        public ContentWallParser(IParser<XElement, T_ContentWallSortOption> contentWallSortOptionParser)
        {
            // A null option parser fails here rather than at the first Parse call.
            _ContentWallSortOptionParser = contentWallSortOptionParser ?? throw new ArgumentNullException(nameof(contentWallSortOptionParser));
        }

        protected override T_ContentWall Parse(XElement element)
        {
            T_ContentWall parsed = null;
            if (element != null)
            {
                // An element with no Option children still gives a T_ContentWall, holding an empty
                // list.
                parsed = new T_ContentWall(element.Elements("Option").Select(e => _ContentWallSortOptionParser.Parse(e)).ToList());
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Option":
                            // Options were already read above, so this case only skips them; other
                            // children are ignored.
                            continue;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }
            return parsed;
        }
    }
}
