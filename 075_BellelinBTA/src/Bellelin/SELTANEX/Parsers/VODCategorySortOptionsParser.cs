/*
 * Turns an element's direct SortingOption children, in document order, into a
 * T_VODCategorySortOptions, parsing each with the injected single-option parser. A null element
 * yields null.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;
using System.Linq;
namespace Bellelin.SELTANEX.Parsers
{
    internal class VODCategorySortOptionsParser : ParserBase<XElement, T_VODCategorySortOptions>
    {
        private readonly IParser<XElement, T_VODCategorySortOption> _VODCategorySortOptionParser;
        public VODCategorySortOptionsParser(IParser<XElement, T_VODCategorySortOption> vodCategorySortOptionParser)
        {
            if(vodCategorySortOptionParser == null)
            {
                throw new ArgumentNullException(nameof(vodCategorySortOptionParser));
            }
            _VODCategorySortOptionParser = vodCategorySortOptionParser;
        }

        protected override T_VODCategorySortOptions Parse(XElement element)
        {
            T_VODCategorySortOptions t_VODCategorySortOptions = null;
            if (element != null)
            {
                // ToList runs every child parse at once, so an exception from the injected parser
                // for any child ends this call. When there are no SortingOption children, the
                // result is built from an empty list.
                t_VODCategorySortOptions = new T_VODCategorySortOptions(element.Elements("SortingOption").Select(e => _VODCategorySortOptionParser.Parse(e)).ToList());
            }

            return t_VODCategorySortOptions;
        }
    }
}
