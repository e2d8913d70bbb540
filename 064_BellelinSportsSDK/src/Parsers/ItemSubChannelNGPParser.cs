/*
 * Builds an ItemSubChannelNGP news item from its child elements. Text fields are copied as they
 * are, Id and CommentsCount become integers, HasImage and HasVideo become booleans, and Timestamp
 * becomes a DateTime. The SubChannel element is passed whole to the injected sub-channel list
 * parser. Attributes are not mapped. A repeated element overwrites the earlier one, and a failed
 * conversion throws before the item is returned.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.News;

    /// <summary>
    ///     Parses an <see cref="ItemSubChannelNGP" /> news item from XML.
    /// </summary>
    public class ItemSubChannelNGPParser
        : BaseParser
        , IParser<XElement, ItemSubChannelNGP>
    {
        #region fields

        /// <summary>
        ///     Defines the _ArrayOfSubChannelParser
        /// </summary>
        private readonly IParser<XElement, ArrayOfSubChannel> _ArrayOfSubChannelParser;

        #endregion

        #region ctors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ItemSubChannelNGPParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="arrayOfSubChannelParser">
        ///     Parser parameter.
        /// </param>
        public ItemSubChannelNGPParser(IParser<XElement, ArrayOfSubChannel> arrayOfSubChannelParser)
        {
            // Checked here so that Parse can call the sub-channel parser without testing for null.
            _ = arrayOfSubChannelParser ?? throw new ArgumentNullException("arrayOfSubChannelParser");
            this._ArrayOfSubChannelParser = arrayOfSubChannelParser;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a
        ///     <see cref="ArrayOfSubChannel" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="ArrayOfSubChannel" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, ArrayOfSubChannel> ArrayOfSubChannelParser
        {
            get
            {
                return this._ArrayOfSubChannelParser;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     The input of Xml...
        /// </param>
        /// <returns>
        ///     The instance of parsed object.
        /// </returns>
        public ItemSubChannelNGP Parse(XElement input)
        {
            // Left null for null input, so callers can tell a missing item from an empty one.
            ItemSubChannelNGP result = null;

            if (input != null)
            {
                result = new ItemSubChannelNGP();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"Id":
                            result.Id = int.Parse(item.Value);
                            break;

                        case @"Title":
                            result.Title = item.Value;
                            break;

                        case @"Timestamp":
                            // No format provider is passed, so the current thread culture decides
                            // how day, month and time are read. For example, "03/04/2020" reads as
                            // 4 March under one culture and 3 April under another, unlike the
                            // guide parsers, which pin the "be" culture.
                            result.Timestamp = DateTime.Parse(item.Value);
                            break;

                        case @"CommentsCount":
                            // If CommentsCount is absent, the property is left untouched; if it is
                            // present but its text is empty or non-numeric, the parse throws
                            // FormatException.
                            result.CommentsCount = int.Parse(item.Value);
                            break;

                        case @"MainImage":
                            result.MainImage = item.Value;
                            break;

                        case @"Feed":
                            result.Feed = item.Value;
                            break;

                        case @"Hat":
                            result.Hat = item.Value;
                            break;

                        case @"DetailUrl":
                            result.DetailUrl = item.Value;
                            break;

                        case @"SubChannel":
                            // The SubChannel element itself, not its children, is passed on, so
                            // the list parser decides which of its children count.
                            result.SubChannel = this._ArrayOfSubChannelParser.Parse(item);
                            break;

                        case @"HasImage":
                            // Only "true" or "false" in any letter case is accepted; "1" throws
                            // FormatException.
                            result.HasImage = bool.Parse(item.Value);
                            break;

                        case @"HasVideo":
                            result.HasVideo = bool.Parse(item.Value);
                            break;
                    }
                }

                // No attribute case is defined, so every attribute is ignored.
                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
