namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses a <see cref="DisplayProgram" /> from XML.
    /// </summary>
    public class DisplayProgramParser
        : BaseParser
        , IParser<XElement, DisplayProgram>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private readonly IParser<XElement, DisplayDates> _DisplayDatesParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DisplayProgramParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="displayDatesParser">
        ///     Parser parameter.
        /// </param>
        public DisplayProgramParser(IParser<XElement, DisplayDates> displayDatesParser)
        {
            // Rejects a missing dates parser at construction rather than during parsing.
            _ = displayDatesParser ?? throw new ArgumentNullException("displayDatesParser");
            this._DisplayDatesParser = displayDatesParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="DisplayDates" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="DisplayDates" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, DisplayDates> DisplayDatesParser
        {
            get
            {
                return this._DisplayDatesParser;
            }
        }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     The input of Xml...
        /// </param>
        /// <returns>
        ///     The instance of parsed object.
        /// </returns>
        public DisplayProgram Parse(XElement input)
        {
            // Null input gives a null result.
            DisplayProgram result = null;

            if (input != null)
            {
                result = new DisplayProgram();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"dates":
                            // If several "dates" children appear, only the last is kept; with
                            // none, DisplayDates keeps its default.
                            result.DisplayDates = this._DisplayDatesParser.Parse(item);
                            break;
                    }
                }

                // No attribute is mapped, so every attribute on this element is ignored.
                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                    }
                }
            }

            return result;
        }
    }
}
