namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses a <see cref="DisplayMagazineProgram" /> from XML.
    /// </summary>
    public class DisplayMagazineProgramParser
        : BaseParser
        , IParser<XElement, DisplayMagazineProgram>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private readonly IParser<XElement, DisplayMagazineDates> _DisplayMagazineDatesParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DisplayMagazineProgramParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="displayMagazineDatesParser">
        ///     Parser parameter.
        /// </param>
        public DisplayMagazineProgramParser(IParser<XElement, DisplayMagazineDates> displayMagazineDatesParser)
        {
            // Rejects a missing dates parser at construction rather than during parsing.
            _ = displayMagazineDatesParser ?? throw new ArgumentNullException("displayMagazineDatesParser");
            this._DisplayMagazineDatesParser = displayMagazineDatesParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="DisplayMagazineDates" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="DisplayMagazineDates" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, DisplayMagazineDates> DisplayMagazineDatesParser
        {
            get
            {
                return this._DisplayMagazineDatesParser;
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
        public DisplayMagazineProgram Parse(XElement input)
        {
            // Null input gives a null result.
            DisplayMagazineProgram result = null;

            if (input != null)
            {
                result = new DisplayMagazineProgram();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"dates":
                            // If several "dates" children appear, only the last one is kept.
                            result.DisplayMagazineDates = this._DisplayMagazineDatesParser.Parse(item);
                            break;
                    }
                }

                // No attribute is mapped, so every attribute on the program element is ignored.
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
