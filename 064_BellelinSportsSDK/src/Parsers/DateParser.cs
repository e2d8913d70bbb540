namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses a <see cref="Date" /> and its matches from XML.
    /// </summary>
    public class DateParser
        : BaseParser
        , IParser<XElement, Date>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards, so Parse calls it without a null
        /// check.
        /// </summary>
        private readonly IParser<XElement, DisplayMatch> _DisplayMatchParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DateParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="displayMatchParser">
        ///     Parser parameter.
        /// </param>
        public DateParser(IParser<XElement, DisplayMatch> displayMatchParser)
        {
            // Fails at construction rather than on the first match element, so a bad wiring shows
            // up early.
            _ = displayMatchParser ?? throw new ArgumentNullException("displayMatchParser");
            this._DisplayMatchParser = displayMatchParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="DisplayMatch" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="DisplayMatch" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, DisplayMatch> DisplayMatchParser
        {
            get
            {
                return this._DisplayMatchParser;
            }
        }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     Xml parameter.
        /// </param>
        /// <returns>
        ///     The parsed <see cref="Date" />, or <tt>null</tt> if <paramref name="input" /> is <tt>null</tt>.
        /// </returns>
        public Date Parse(XElement input)
        {
            // Stays null when input is null; callers get null back instead of an exception.
            Date result = null;

            if (input != null)
            {
                result = new Date();

                // Only direct children are read, and only those named "match"; any other element
                // is skipped without error.
                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"match":
                            // Matches are added in document order, and whatever the child parser
                            // returns is added, including null.
                            result.Add(this._DisplayMatchParser.Parse(item));
                            break;
                    }
                }

                // Attributes are read after the children, so the added matches do not depend on
                // any attribute value.
                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"day":
                            result.Day = item.Value;
                            break;

                        case @"matchcount":
                            // int.Parse throws FormatException on text such as "" or "3x", and
                            // OverflowException past int.MaxValue; nothing here catches either.
                            result.MatchCount = int.Parse(item.Value);
                            break;

                        case @"weekday":
                            result.Weekday = item.Value;
                            break;

                        case @"month":
                            result.Month = item.Value;
                            break;
                    }
                }
            }

            return result;
        }
    }
}
