/*
 * Produces a GroupList by sending every direct Group child of the element through the injected
 * Group parser and passing the list, in document order, to the GroupList constructor. A null
 * element returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class GroupListParser : ParserBase<XElement, GroupList>
    {
        private readonly IParser<XElement, Group> _GroupParser;

        public GroupListParser(IParser<XElement, Group> groupParser)
        {
            _GroupParser = groupParser ?? throw new ArgumentNullException(nameof(groupParser));
        }
        
        protected override GroupList Parse(XElement element)
        {
            GroupList result = null;

            if (element != null)
            {
                // Whatever the Group parser returns, including null, goes into the list unchanged;
                // an element with no Group children yields an empty list.
                result = new GroupList(element.Elements("Group").Select(e => _GroupParser.Parse(e)).ToList());
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "Group":
                            break;
                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}
