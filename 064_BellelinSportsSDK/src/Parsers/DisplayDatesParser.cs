namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses <see cref="DisplayDates" /> and their dates from XML.
    /// </summary>
    public class DisplayDatesParser
        : BaseParser
        , IParser<XElement, DisplayDates>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private readonly IParser<XElement, Date> _DateParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DisplayDatesParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="dateParser">
        ///     Parser parameter.
        /// </param>
        public DisplayDatesParser(IParser<XElement, Date> dateParser)
        {
            // Rejects a missing date parser at construction instead of while parsing.
            _ = dateParser ?? throw new ArgumentNullException("dateParser");
            this._DateParser = dateParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="Date" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="Date" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, Date> DateParser
        {
            get
            {
                return this._DateParser;
            }
        }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     Xml parameter.
        /// </param>
        /// <returns>
        ///     The parsed <see cref="DisplayDates" />, or <tt>null</tt> if <paramref name="input" /> is <tt>null</tt>.
        /// </returns>
        public DisplayDates Parse(XElement input)
        {
            // Null input gives a null result, not an empty collection.
            DisplayDates result = null;

            if (input != null)
            {
                result = new DisplayDates();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"date":
                            // Dates keep document order; a null from the child parser is still
                            // added.
                            result.Add(_DateParser.Parse(item));
                            break;
                    }
                }

                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"daycount":
                            // The value is taken as sent and never compared with the number of
                            // dates added; non-numeric text throws.
                            result.DayCount = int.Parse(item.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
