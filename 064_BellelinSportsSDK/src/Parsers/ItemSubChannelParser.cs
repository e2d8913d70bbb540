/*
 * Builds an ItemSubChannel news item from child elements only. It copies text fields, converts Id
 * and CommentsCount to integers and converts Timestamp to a DateTime. Unlike the NGP variant, it
 * has no sub-channel parser and ignores SubChannel, HasImage and HasVideo elements.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Xml.Linq;

    using Model.News;

    /// <summary>
    ///     Parses an <see cref="ItemSubChannel" /> news item from XML.
    /// </summary>
    public class ItemSubChannelParser
        : BaseParser
        , IParser<XElement, ItemSubChannel>
    {
        /// <summary>
        /// Stateless and needs no dependencies, so one instance serves every item.
        /// </summary>
        public ItemSubChannelParser()
        { }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     The input of Xml...
        /// </param>
        /// <returns>
        ///     The instance of parsed object.
        /// </returns>
        public ItemSubChannel Parse(XElement input)
        {
            ItemSubChannel result = null;

            if (input != null)
            {
                result = new ItemSubChannel();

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
                            // No provider is passed, so the same text can yield different dates on
                            // machines with different regional settings.
                            result.Timestamp = DateTime.Parse(item.Value);
                            break;

                        case @"CommentsCount":
                            // Parsed with the current culture; empty or non-numeric text throws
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
                    }
                }

                // No case is defined here, so all attributes are ignored.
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
