using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>
    /// Represents an object that can parse an XML formatted <see cref="string" /> 
    /// into an <see cref="PlatformList" /> object.
    /// </summary>
    public class PlatformListParser
        : ParserBase, IParser<XElement, PlatformList>
    {
        /// <summary>
        /// Supplied through the constructor and never null afterwards, so Parse can call it without
        /// a check.
        /// </summary>
        private readonly IParser<XElement, Platform> _PlatformParser;

        public PlatformListParser(IParser<XElement, Platform> platformParser)
        {
            _PlatformParser = platformParser ?? throw new ArgumentNullException(nameof(platformParser));
        }

        /// <summary>
        /// Gets an <see cref="IParser{XElement, Platform}" /> implementation
        /// that parses XML formatted <see cref="string" /> objects into
        /// <see cref="Platform" /> objects.
        /// </summary>
        protected virtual IParser<XElement, Platform> PlatformParser
        {
            get { return _PlatformParser; }
        }

        /// <summary>
        /// Parses the specified XML formatted <see cref="string" />
        /// into an <see cref="PlatformList" /> object.
        /// </summary>
        /// <param name="element">
        /// An XML formatted <see cref="string" /> that represents an
        /// <see cref="PlatformList" /> object.
        /// </param>
        /// <returns>
        /// An <see cref="PlatformList" /> object that was parsed from the
        /// the specified XML formatted <see cref="string" />.
        /// </returns>
        PlatformList IParser<XElement, PlatformList>.Parse(XElement element)
        {
            // A null element gives a null list rather than an empty one, so callers must tell
            // "absent" apart from "no platforms".
            PlatformList platformList = null;

            if (element != null)
            {
                // The list is empty, not null, when the element exists but holds no <Platform>
                // children.
                platformList = new PlatformList();

                // Get all of our <Platform /> subelements and parse each.
                platformList.AddRange(
                    from e in element.Elements("Platform")
                    select PlatformParser.Parse(e));

                // Detect additional subelements that haven't been handled.
                foreach (XElement subElement in element.Elements())
                {
                    // Name.ToString() includes the namespace in braces, so a namespaced <Platform>
                    // falls into the default branch and is only logged.
                    var subElementTag = subElement.Name.ToString();

                    switch (subElementTag)
                    {
                        // Platform children were already parsed by the query above; skipping them
                        // here stops them being reported as unknown.
                        case "Platform":
                            continue;

                        default:
                            Notify.Debug($"Platform subelement <{subElementTag}> is defined but unknown.");
                            continue;
                    }
                }

                // Detect additional attributes that haven't been handled.
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        // No attributes are supported on the list element, so every attribute is
                        // only logged and otherwise ignored.
                        default:
                            Notify.Debug($"Platform attribute '{attributeName}' is defined but unknown.");
                            continue;
                    }
                }
            }

            return platformList;
        }
    }
}
