/*
 * Reads a last-searches reply: the base parse runs, then the root's LastSearches child is parsed
 * by a T_Searches2 parser, taken from ParserFactory by default or passed in by a subclass.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseLastSearches : BaseBTAResponse
    {
        internal const string PropertyLastSearches = "LastSearches";

        private readonly IParser<XElement, T_Searches2> _Searches2Parser;


        public BTAResponseLastSearches() : this(ParserFactory.Searches2Parser)
        { }

        /// <summary>
        /// A null parser throws ArgumentNullException here rather than failing later in Parse.
        /// </summary>
        protected BTAResponseLastSearches(IParser<XElement, T_Searches2> searches2Parser)
        {
            _Searches2Parser = searches2Parser ?? throw new ArgumentNullException(nameof(searches2Parser));
        }


        public T_Searches2 LastSearches { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            LastSearches = _Searches2Parser.Parse(document.Root.Element(PropertyLastSearches));
        }
    }
}
