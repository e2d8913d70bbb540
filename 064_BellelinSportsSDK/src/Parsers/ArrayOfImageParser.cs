/*
 * Turns an XML element into an ArrayOfImage. Parse sends each direct child whose local name is
 * Image to the injected image parser, in document order, and adds what it returns. Other children
 * are skipped. The image parser is supplied once through the constructor. A null element gives
 * null, and an element with no Image children gives an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.News;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfImage" />.
    /// </summary>
    public class ArrayOfImageParser : BaseParser, IParser<XElement, ArrayOfImage>

    {

        private readonly IParser<XElement, Image> _ImageParser;
    public ArrayOfImageParser (IParser<XElement, Image> imageParser) 
    {
        // Rejecting a null image parser here lets Parse call it for every matching child
        // unchecked.
        _ImageParser = imageParser ?? throw new ArgumentNullException(nameof(imageParser));
    }
    /// <summary>
    ///     Gets the Image parser.
    /// </summary>
    protected virtual IParser<XElement, Image> ImageParser => _ImageParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfImage" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfImage" />.</returns>
        public ArrayOfImage Parse(XElement input)
        {
            ArrayOfImage oArrayOfImage = null;
            if (input != null)
            {
                // Created only for a non-null input; from here the result is never null.
                oArrayOfImage = new ArrayOfImage();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // The local-name comparison is exact and case-sensitive; the namespace of
                        // the child is ignored.
                        case "Image":
                            oArrayOfImage.Add(_ImageParser.Parse(element));
                        break;
                    }
                foreach (var attribute in input.Attributes())
                {
                    var localName = attribute.Name.LocalName;
                    switch (localName)
                    {
                        default:



                            break;
                    }
                }
            }
            return oArrayOfImage;
        }
    }
}
