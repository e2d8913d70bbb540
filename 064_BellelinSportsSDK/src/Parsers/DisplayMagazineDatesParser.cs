namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses <see cref="DisplayMagazineDates" /> and their dates from XML.
    /// </summary>
    public class DisplayMagazineDatesParser
        : BaseParser
        , IParser<XElement, DisplayMagazineDates>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private readonly IParser<XElement, MagazineDate> _MagazineDateParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DisplayMagazineDatesParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="magazineDateParser">
        ///     Parser parameter.
        /// </param>
        public DisplayMagazineDatesParser(IParser<XElement, MagazineDate> magazineDateParser)
        {
            // Rejects a missing magazine date parser at construction rather than during parsing.
            _ = magazineDateParser ?? throw new ArgumentNullException("magazineDateParser");
            this._MagazineDateParser = magazineDateParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="MagazineDate" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="MagazineDate" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, MagazineDate> MagazineDateParser
        {
            get
            {
                return this._MagazineDateParser;
            }
        }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     Xml parameter.
        /// </param>
        /// <returns>
        ///     The parsed <see cref="DisplayMagazineDates" />, or <tt>null</tt> if <paramref name="input" /> is <tt>null</tt>.
        /// </returns>
        public DisplayMagazineDates Parse(XElement input)
        {
            // Null input gives a null result rather than an empty collection.
            DisplayMagazineDates result = null;

            if (input != null)
            {
                result = new DisplayMagazineDates();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"date":
                            // Each "date" child is parsed in document order; a null from the child
                            // parser is still added.
                            result.Add(this._MagazineDateParser.Parse(item));
                            break;
                    }
                }

                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"daycount":
                            // Stored as sent and not checked against the dates added; non-numeric
                            // text throws FormatException.
                            result.DayCount = int.Parse(item.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
