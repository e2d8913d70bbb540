using System;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>
    /// Represents an object that can parse an XML formatted <see cref="string" /> 
    /// into an <see cref="Platform" /> object.
    /// </summary>
    public class PlatformParser
        : ParserBase, IParser<XElement, Platform>
    {
        /// <summary>
        /// Used to turn the text of &lt;LaunchUri&gt; into a Uri; whether bad text gives null or
        /// throws depends on the parser passed in.
        /// </summary>
        private readonly IParser<string, Uri> _UriParser;

        public PlatformParser(IParser<string, Uri> uriParser)
        {
            _UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
        }

        /// <summary>
        /// Gets an <see cref="IParser{TInput, TValue}" /> implementation
        /// that parses <see cref="string" /> objects into <see cref="Uri" />
        /// objects.
        /// </summary>
        protected virtual IParser<string, Uri> UriParser
        {
            get { return _UriParser; }
        }

        /// <summary>
        /// Parses the specified XML formatted <see cref="string" />
        /// into an <see cref="Platform" /> object.
        /// </summary>
        /// <param name="element">
        /// An XML formatted <see cref="string" /> that represents an
        /// <see cref="Platform" /> object.
        /// </param>
        /// <returns>
        /// An <see cref="Platform" /> object that was parsed from the
        /// the specified XML formatted <see cref="string" />.
        /// </returns>
        public Platform Parse(XElement element)
        {
            // Null input gives null, so a list built from several elements can hold nulls only if
            // this is overridden.
            Platform platform = null;

            if (element != null)
            {
                platform = new Platform();

                foreach (XElement subElement in element.Elements())
                {
                    var configurationTag = subElement.Name.ToString();

                    switch (configurationTag)
                    {
                        case "LaunchUri":
                            // When <LaunchUri> appears more than once, the last one wins.
                            platform.LaunchUri = UriParser.Parse(subElement.Value);
                            continue;

                        default:
                            // Unknown child elements are logged and skipped, never rejected, so
                            // new configuration keys do not break older clients.
                            Notify.Debug($"Platform configuration element <{configurationTag}> is defined but unknown.");
                            continue;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        case "Name":
                            // The Name attribute is taken verbatim; when it is absent, Name stays
                            // null.
                            platform.Name = attribute.Value;
                            continue;

                        default:
                            Notify.Debug($"Platform configuration attribute '{attributeName}' is defined but unknown.");
                            continue;
                    }
                }
            }

            return platform;
        }
    }
}
