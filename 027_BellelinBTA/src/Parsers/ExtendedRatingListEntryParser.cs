/*
 * Builds a T_ExtendedRatingListEntry from an XML element by passing each direct ExtendedRating
 * child to the injected OCITypesCommonExtendedRating parser and adding the results in document
 * order. A null element gives null. Any other element gives a new collection, which is empty when
 * there are no ExtendedRating children. Attributes and other child names do not affect the result.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class ExtendedRatingListEntryParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_ExtendedRatingListEntry>
    {
        private IParser<XElement, OCITypesCommonExtendedRating> _OCITypesCommonExtendedRatingParser;

        public ExtendedRatingListEntryParser(IParser<XElement, OCITypesCommonExtendedRating> ociTypesCommonExtendedRatingParser)
        {
            // A null child parser fails here at construction, with the argument's name, rather
            // than later inside Parse.
            _OCITypesCommonExtendedRatingParser = ociTypesCommonExtendedRatingParser ?? throw new ArgumentNullException(nameof(ociTypesCommonExtendedRatingParser));
        }

        public T_ExtendedRatingListEntry Parse(XElement element)
        {
            Bellelin.BTA.Model.T_ExtendedRatingListEntry tExtendedRatingListEntry = null;
            if (element != null)
            {
                tExtendedRatingListEntry = new T_ExtendedRatingListEntry();

                // AddRange enumerates the lazy Select once, so the child parser runs once per
                // matching element. Elements matches only direct children whose name is exactly
                // ExtendedRating with no namespace.
                tExtendedRatingListEntry.AddRange(element.Elements("ExtendedRating").Select(e => _OCITypesCommonExtendedRatingParser.Parse(e)));

                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        // These children were already collected by the AddRange above, so this
                        // case leaves the result unchanged.
                        case "ExtendedRating":
                            break;
                    }

                }

                foreach (var item in element.Attributes())
                {

                    string attrName = item.Name.ToString();

                }

            }
            return tExtendedRatingListEntry;
        }
    }
}
