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
    /// into an <see cref="RootCategoryList" /> object.
    /// </summary>
    public class RootCategoryListParser
        : ParserBase, IParser<XElement, RootCategoryList>
    {
        private readonly IParser<XElement, RootCategory> _RootCategoryParser;

        public RootCategoryListParser(IParser<XElement, RootCategory> rootCategoryParser)
        {
            // Required dependency; a null is rejected here, not when the first RootCategory is
            // parsed.
            _RootCategoryParser = rootCategoryParser ?? throw new ArgumentNullException(nameof(rootCategoryParser));
        }

        /// <summary>
        /// Gets an <see cref="IParser{XElement, RootCategory}" /> implementation
        /// that parses XML formatted <see cref="string" /> objects into
        /// <see cref="RootCategory" /> objects.
        /// </summary>
        protected virtual IParser<XElement, RootCategory> RootCategoryParser
        {
            get { return _RootCategoryParser; }
        }

        /// <summary>
        /// Parses the specified XML formatted <see cref="string" />
        /// into an <see cref="RootCategoryList" /> object.
        /// </summary>
        /// <param name="element">
        /// An XML formatted <see cref="string" /> that represents an
        /// <see cref="RootCategoryList" /> object.
        /// </param>
        /// <returns>
        /// An <see cref="RootCategoryList" /> object that was parsed from the
        /// the specified XML formatted <see cref="string" />.
        /// </returns>
        protected virtual RootCategoryList Parse(XElement element)
        {
            // Stays null when the element is null, so an absent <RootCategories> and an empty one
            // give different results.
            RootCategoryList rootCategoryList = null;

            if (element != null)
            {
                // Exists but is empty when no <RootCategory> children are present.
                rootCategoryList = new RootCategoryList();

                // Get all of our <RootCategory /> subelements and parse each.
                rootCategoryList.AddRange(
                    from e in element.Elements("RootCategory")
                    select RootCategoryParser.Parse(e));

                // Detect additional subelements that haven't been handled.
                foreach (XElement subElement in element.Elements())
                {
                    // Includes any namespace, so only an unqualified "RootCategory" counts as
                    // handled.
                    var subElementTag = subElement.Name.ToString();

                    switch (subElementTag)
                    {
                        // Already parsed by the query above; the case only keeps it out of the
                        // unknown-element log.
                        case "RootCategory":
                            continue;

                        default:
                            Notify.Debug($"RootCategory subelement <{subElementTag}> is defined but unknown.");
                            continue;
                    }
                }

                // Detect additional attributes that haven't been handled.
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    // The list element has no known attributes, so each one is only logged.
                    switch (attributeName)
                    {
                        default:
                            Notify.Debug($"RootCategory attribute '{attributeName}' is defined but unknown.");
                            continue;
                    }
                }
            }

            return rootCategoryList;
        }

        #region IParser<XElement, RootCategoryList> interface.

        /// <summary>
        /// Parses the specified XML formatted <see cref="string" />
        /// into an <see cref="RootCategoryList" /> object.
        /// </summary>
        /// <param name="input">
        /// An XML formatted <see cref="string" /> that represents an
        /// <see cref="RootCategoryList" /> object.
        /// </param>
        /// <returns>
        /// An <see cref="RootCategoryList" /> object that was parsed from the
        /// the specified XML formatted <see cref="string" />.
        /// </returns>
        RootCategoryList IParser<XElement, RootCategoryList>.Parse(XElement input)
        {
            // The explicit interface member forwards to the virtual method so that subclasses can
            // change the parsing.
            return Parse(input);
        }

        #endregion IParser<XElement, RootCategoryList> interface.
    }
}
