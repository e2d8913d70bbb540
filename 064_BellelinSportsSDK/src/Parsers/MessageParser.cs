using Bellelin.Sports.SDK.Model.News;
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Represents a parser capable to parse any <see cref = "XElement" /> instance holding data about a given <see cref = "Message" />.
    /// </summary>
	public class MessageParser
		: BaseParser, IParser<XElement, Message>
	{
        private readonly IParser<XElement, ArrayOfKeyword> _ArrayOfKeywordParser;
        private readonly IParser<XElement, ArrayOfImage> _ArrayOfImageParser;
        private readonly IParser<XElement, ArrayOfLink> _ArrayOfLinkParser;
        private readonly IParser<XElement, ArrayOfVideo> _ArrayOfVideoParser;
        private readonly IParser<XElement, ArrayOfTag> _ArrayOfTagParser;
        private readonly IParser<XElement, ArrayOfSubChannel> _ArrayOfSubChannelParser;

        /// <summary>
        /// Initializes a new instance of the <see cref = "MessageParser" /> class.
        /// </summary>
        /// <param name = "arrayOfKeywordParser">The <see cref = "ArrayOfKeyword" /> parser.</param>
        /// <param name = "arrayOfImageParser">The <see cref = "ArrayOfImage" /> parser.</param>
        /// <param name = "arrayOfLinkParser">The <see cref = "ArrayOfLink" /> parser.</param>
        /// <param name = "arrayOfVideoParser">The <see cref = "ArrayOfVideo" /> parser.</param>
        /// <param name = "arrayOfTagParser">The <see cref = "ArrayOfTag" /> parser.</param>
        /// <param name = "arrayOfSubChannelParser">The <see cref = "ArrayOfSubChannel" /> parser.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "arrayOfKeywordParser" /> is <c>null</c>. -or- <paramref name = "arrayOfImageParser" /> is <c>null</c>. -or- <paramref name = "arrayOfLinkParser" /> is <c>null</c>. -or- <paramref name = "arrayOfVideoParser" /> is <c>null</c>. -or- <paramref name = "arrayOfTagParser" /> is <c>null</c>. -or- <paramref name = "arrayOfSubChannelParser" /> is <c>null</c>.</exception>
        public MessageParser
        (
            IParser<XElement, ArrayOfKeyword> arrayOfKeywordParser
        ,   IParser<XElement, ArrayOfImage> arrayOfImageParser
        ,   IParser<XElement, ArrayOfLink> arrayOfLinkParser
        ,   IParser<XElement, ArrayOfVideo> arrayOfVideoParser
        ,   IParser<XElement, ArrayOfTag> arrayOfTagParser
        ,   IParser<XElement, ArrayOfSubChannel> arrayOfSubChannelParser
        )
        {
            // Each of the six parsers is checked in parameter order. The first null one throws and
            // the rest are not examined.
            _ArrayOfKeywordParser = arrayOfKeywordParser ?? throw new ArgumentNullException("arrayOfKeywordParser");
            _ArrayOfImageParser = arrayOfImageParser ?? throw new ArgumentNullException("arrayOfImageParser");
            _ArrayOfLinkParser = arrayOfLinkParser ?? throw new ArgumentNullException("arrayOfLinkParser");
            _ArrayOfVideoParser = arrayOfVideoParser ?? throw new ArgumentNullException("arrayOfVideoParser");
            _ArrayOfTagParser = arrayOfTagParser ?? throw new ArgumentNullException("arrayOfTagParser");
            _ArrayOfSubChannelParser = arrayOfSubChannelParser ?? throw new ArgumentNullException("arrayOfSubChannelParser");
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfKeyword" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfKeyword" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfKeyword> ArrayOfKeywordParser
        {
            get
            {
                return _ArrayOfKeywordParser;
            }
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfImage" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfImage" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfImage> ArrayOfImageParser
        {
            get
            {
                return _ArrayOfImageParser;
            }
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfLink" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfLink" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfLink> ArrayOfLinkParser
        {
            get
            {
                return _ArrayOfLinkParser;
            }
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfVideo" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfVideo" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfVideo> ArrayOfVideoParser
        {
            get
            {
                return _ArrayOfVideoParser;
            }
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfTag" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfTag" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfTag> ArrayOfTagParser
        {
            get
            {
                return _ArrayOfTagParser;
            }
        }

        /// <summary>
        /// Gets the <see cref = "ArrayOfSubChannel" /> parser.
        /// </summary>
        /// <value>The <see cref = "ArrayOfSubChannel" /> parser.</value>
        protected virtual IParser<XElement, ArrayOfSubChannel> ArrayOfSubChannelParser
        {
            get
            {
                return _ArrayOfSubChannelParser;
            }
        }

        /// <summary>
        /// Parses the specified data provided as an <see cref = "XElement" />.
        /// </summary>
        /// <param name = "input">The <see cref = "XElement" /> holding the data to parse</param>
        /// <returns>A <see cref = "Message" /> instance built from the specified data, or <c>null</c> if <paramref name = "input" /> is <c>null</c>.</returns>
		public Message Parse
        (
            XElement input
        )
		{
			// Null in gives null out. A message with no recognised children still comes back as an
			// empty Message.
			Message result = null;
			if (input != null)
			{
				result = new Message();
				foreach (XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case ("Id"):
							// Every integer child in this switch must hold Int32 text. Empty text
							// from an empty element throws rather than mapping to 0.
							result.Id = Int32.Parse(element.Value);
                            break;
						case ("ProviderId"):
							result.ProviderId = element.Value;
                            break;
						case ("Timestamp"):
							// Timestamp and DeletionDate are parsed with the current culture, so
							// the feed's date format must be one that culture accepts or the parse
							// throws.
							result.Timestamp = DateTime.Parse(element.Value);
                            break;
						case ("DeletionDate"):
							result.DeletionDate = DateTime.Parse(element.Value);
                            break;
						case ("Title"):
							result.Title = element.Value;
                            break;
						case ("Feed"):
							result.Feed = element.Value;
                            break;
						case ("Hat"):
							result.Hat = element.Value;
                            break;
						case ("Text"):
							result.Text = element.Value;
                            break;
						case ("Summary"):
							result.Summary = element.Value;
                            break;
						case ("Signature"):
							result.Signature = element.Value;
                            break;
						case ("Source"):
							result.Source = element.Value;
                            break;
						case ("Url"):
							result.Url = element.Value;
                            break;
						case ("CategoryName"):
							result.CategoryName = element.Value;
                            break;
						case ("MainImage"):
							result.MainImage = element.Value;
                            break;
						case ("MainImageSource"):
							result.MainImageSource = element.Value;
                            break;
						case ("Keywords"):
							// Each list-valued child is handed to its own injected parser. A
							// repeated child replaces the earlier list rather than extending it.
							result.Keywords = _ArrayOfKeywordParser.Parse(element);
                            break;
						case ("Images"):
							result.Images = _ArrayOfImageParser.Parse(element);
                            break;
						case ("Links"):
							result.Links = _ArrayOfLinkParser.Parse(element);
                            break;
						case ("Videos"):
							result.Videos = _ArrayOfVideoParser.Parse(element);
                            break;
						case ("Tags"):
							result.Tags = _ArrayOfTagParser.Parse(element);
                            break;
						case ("SubChannel"):
							// The SubChannel child is parsed as a list even though its name is
							// singular.
							result.SubChannel = _ArrayOfSubChannelParser.Parse(element);
                            break;
						case ("Language"):
							result.Language = element.Value;
                            break;
						case ("RatingVotes"):
							// RatingVotes, RatingTotal and Average are stored as sent. Average is
							// not recomputed from the other two.
							result.RatingVotes = Int32.Parse(element.Value);
                            break;
						case ("RatingTotal"):
							result.RatingTotal = Int32.Parse(element.Value);
                            break;
						case ("Average"):
							// Average is parsed as an integer, so a fractional value such as 3.5
							// throws FormatException instead of being rounded.
							result.Average = Int32.Parse(element.Value);
                            break;
						case ("Top"):
							result.Top = Int32.Parse(element.Value);
                            break;
						case ("CommentsCount"):
							result.CommentsCount = Int32.Parse(element.Value);
                            break;
						case ("Next"):
							result.Next = Int32.Parse(element.Value);
                            break;
						case ("Previous"):
							result.Previous = Int32.Parse(element.Value);
                            break;
						case ("Vote"):
							result.Vote = Int32.Parse(element.Value);
                            break;
                    }
                }

				foreach (XAttribute attribute in input.Attributes())
				{
					switch (attribute.Name.LocalName)
					{
					}
				}
			}

			return (result);
		}
	}
}
