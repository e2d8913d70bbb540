/*
 * Builds a GroupList from an XML element by parsing each direct Group child with the injected
 * Group parser and adding the results in order. A null element gives null. An element without
 * Group children gives an empty list.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class GroupListParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.GroupList>
    {
        private IParser<XElement, Group> _GroupParser;

        public GroupListParser(IParser<XElement, Group> groupParser)
        {
            // A missing group parser throws ArgumentNullException here.
            _GroupParser = groupParser ?? throw new ArgumentNullException(nameof(groupParser));
        }





        public GroupList Parse(XElement element)
        {
            Bellelin.BTA.Model.GroupList groupList = null;
            if (element != null)
            {
                groupList = new GroupList();

                // Three Group children give three parsed groups in document order. Each one is
                // parsed once, as AddRange reads the query.
                groupList.AddRange(element.Elements("Group").Select(e => _GroupParser.Parse(e)));


                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "Group":
                            break;
                    }

                }

                foreach (var item in element.Attributes())
                {

                    string attrName = item.Name.ToString();

                }

            }
            return groupList;
        }
    }
}
