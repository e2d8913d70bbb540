/*
 * Builds a T_StaticTileList from the direct StaticTile children of an element, parsed one by one
 * by the injected tile parser, in document order. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class StaticTileListParser : ParserBase<XElement, T_StaticTileList>
    {
        private readonly IParser<XElement, T_StaticTile> _StaticTileParser;

        public StaticTileListParser(IParser<XElement, T_StaticTile> staticTileParser)
        {
            // Null is rejected at construction.
            _StaticTileParser = staticTileParser ?? throw new ArgumentNullException(nameof(staticTileParser));
        }

        protected override T_StaticTileList Parse(XElement element)
        {
            T_StaticTileList parsed = null;
            if (element != null)
            {
                // Each entry is whatever the tile parser returns for that child. An element
                // without StaticTile children gives an empty list, not null.
                parsed = new T_StaticTileList(element.Elements("StaticTile").Select(e => _StaticTileParser.Parse(e)).ToList());
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "StaticTile":
                            // Skips the children already read above; other children are ignored.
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
