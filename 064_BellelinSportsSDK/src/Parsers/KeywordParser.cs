namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Model.News;

    /// <summary>
    ///     Parses a <see cref="Keyword" /> and its news items from XML.
    /// </summary>
    public class KeywordParser
        : BaseParser
        , IParser<XElement, Keyword>
    {
        /// <summary>
        ///     Defines the _ArrayOfItemSubChannelNGPParser
        /// </summary>
        private readonly IParser<XElement, ArrayOfItemSubChannelNGP> _ArrayOfItemSubChannelNGPParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="KeywordParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="arrayOfItemSubChannelNGPParser">
        ///     Parser parameter.
        /// </param>
        public KeywordParser(IParser<XElement, ArrayOfItemSubChannelNGP> arrayOfItemSubChannelNGPParser)
        {
            // Rejects a missing news list parser at construction rather than on the first News
            // element.
            _ = arrayOfItemSubChannelNGPParser ?? throw new ArgumentNullException("arrayOfItemSubChannelNGPParser");
            this._ArrayOfItemSubChannelNGPParser = arrayOfItemSubChannelNGPParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for
        ///     <see cref="XElement" /> is a <see cref="ArrayOfItemSubChannelNGP" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="ArrayOfItemSubChannelNGP" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, ArrayOfItemSubChannelNGP> ArrayOfItemSubChannelNGPParser
        {
            get
            {
                return this._ArrayOfItemSubChannelNGPParser;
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
        public Keyword Parse(XElement input)
        {
            // Null input gives a null result.
            Keyword result = null;

            if (input != null)
            {
                result = new Keyword();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"Name":
                            result.Name = item.Value;
                            break;

                        case @"Id":
                            // Non-numeric text throws and aborts the whole keyword, including its
                            // news.
                            result.Id = int.Parse(item.Value);
                            break;

                        case @"News":
                            // Without a News child, News keeps its default; if several appear,
                            // only the last is kept.
                            result.News = this._ArrayOfItemSubChannelNGPParser.Parse(item);
                            break;
                    }
                }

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
