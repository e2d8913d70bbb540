using System;
using System.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;
using System.Xml.Linq;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    /// <summary>
    ///     Class ServicePathListParser.
    /// </summary>
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, ServicePathList}" />
    public class ServicePathListParser : ParserBase, IParser<XElement, ServicePathList>
    {
        private readonly IParser<XElement, ServicePath> _ServicePathParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ServicePathListParser" /> class, with the provided
        ///     <see cref="IParser{TInput, TOutput}" />
        /// </summary>
        /// <param name="servicePathParser">the service instance parser</param>
        public ServicePathListParser(IParser<XElement, ServicePath> servicePathParser)
        {
            _ServicePathParser = servicePathParser ?? throw new ArgumentNullException(nameof(servicePathParser));
        }

        /// <summary>
        ///     Gets the service instance parser
        /// </summary>
        protected virtual IParser<XElement, ServicePath> ServicePathParser => _ServicePathParser;

        /// <summary>Parses the specified element.</summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected virtual ServicePathList Parse(XElement element)
        {
            ServicePathList result = null;

            if (element != null)
            {
                result = new ServicePathList();
                // Each "path" child goes through the injected parser. A parser that returns null
                // for an element adds a null entry to the list, because nothing filters it out.
                result.AddRange(element.Elements("path").Select(e =>
                {
                    return ServicePathParser.Parse(e);
                }));
                // This loop and the attribute loop below assign nothing. All list items come from
                // the AddRange above.
                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "path":
                            break;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }
            return result;
        }

        ServicePathList IParser<XElement, ServicePathList>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}
