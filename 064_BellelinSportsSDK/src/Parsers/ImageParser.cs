/*
 * Turns a news image element into an Image. It copies the Source, Filename, Target and Description
 * child texts and parses Id as an integer. Attributes and any other children are ignored.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System.Xml.Linq;

    using Model.News;

    /// <summary>
    ///     Parses a news <see cref="Image" /> from XML.
    /// </summary>
    public class ImageParser
        : BaseParser
        , IParser<XElement, Model.News.Image>
    {
        /// <summary>
        /// Takes no dependencies, so one instance can be reused for every image element.
        /// </summary>
        public ImageParser()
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
        public Image Parse(XElement input)
        {
            Image result = null;

            if (input != null)
            {
                result = new Image();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"Source":
                            result.Source = item.Value;
                            break;

                        case @"Filename":
                            result.Filename = item.Value;
                            break;

                        case @"Target":
                            result.Target = item.Value;
                            break;

                        case @"Description":
                            result.Description = item.Value;
                            break;

                        case @"Id":
                            // Empty or non-numeric Id text throws FormatException, which aborts
                            // the whole image parse.
                            result.Id = int.Parse(item.Value);
                            break;
                    }
                }

                // No attribute is mapped, so this loop reads nothing.
                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                    }
                }
            }

            // Null only when input was null.
            return result;
        }
    }
}
