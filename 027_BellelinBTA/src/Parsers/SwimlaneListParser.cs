/*
 * Produces a T_SwimlaneList by handing each Swimlane child element to the injected T_SwimlaneDef
 * parser, in document order; no other child and no attribute affects the result. Parse is an
 * explicit interface implementation, so it is called through IParser<XElement, T_SwimlaneList>.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SwimlaneListParser : BTAParserBase, IParser<XElement, T_SwimlaneList>
    {
        private IParser<XElement, T_SwimlaneDef> _SwimlaneDefParser;

        public SwimlaneListParser(IParser<XElement, T_SwimlaneDef> swimlaneDefParser)
        {
            _SwimlaneDefParser = swimlaneDefParser ?? throw new ArgumentNullException(nameof(swimlaneDefParser));
        }
        #region parser implementation
        T_SwimlaneList IParser<XElement, T_SwimlaneList>.Parse(XElement element)
        {
            T_SwimlaneList response = null;
            if (element != null)
            {
                response = new T_SwimlaneList();
                // A null element returns null, while an element with no Swimlane children returns
                // an empty list; whatever the definition parser returns for an item is added as it
                // is.
                response.AddRange(element.Elements("Swimlane").Select(e => _SwimlaneDefParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                    }
                }
            }
            return response;
        }
        #endregion
    }
}
