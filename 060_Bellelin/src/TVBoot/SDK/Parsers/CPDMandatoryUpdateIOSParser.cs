using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>CPDMandatoryUpdate iOS Parser</summary>
    internal class CPDMandatoryUpdateIOSParser : ParserBase, IParser<XElement, CPDMandatoryUpdateIOS>
    {
        #region Constants
        /// <summary>Constant for the name of the 'cpd-mandatory-update/ios' tag name.</summary>
        const String TAGNAME_IOS = "ios";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/ios/minimum-version' tag name.</summary>
        const String TAGNAME_MINIMUMVERSION = "MinimumVersion";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/ios/update-link' tag name.</summary>
        const String TAGNAME_UPDATELINK = "UpdateLink";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of the CPDMandatoryUpdateIOSParser class.</summary>
        /// <param name="uriParser">Uri parser instance used to parse 'update-link' values.</param>
        public CPDMandatoryUpdateIOSParser(IParser<String, Uri> uriParser)
        {
            // A null Uri parser throws at construction.
            this._UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
        }
        #endregion

        #region Fields
        IParser<String, Uri> _UriParser;
        #endregion

        #region Methods
        CPDMandatoryUpdateIOS IParser<XElement, CPDMandatoryUpdateIOS>.Parse(XElement input)
        {
            return this.Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; a <see cref="CPDMandatoryUpdateIOS" /> instance containing the data; otherwise null.</returns>
        protected virtual CPDMandatoryUpdateIOS Parse(XElement input)
        {
            CPDMandatoryUpdateIOS result = null;

            // The root must be named ios, otherwise null is returned.
            if (input != null && input.Name == TAGNAME_IOS)
            {
                result = new CPDMandatoryUpdateIOS();

                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // The PascalCase child names differ from the Android parser's hyphenated
                        // ones.
                        case TAGNAME_MINIMUMVERSION:
                            // The version text is kept as it is.
                            result.MinimumVersion = el.Value;
                            break;

                        case TAGNAME_UPDATELINK:
                            // The injected Uri parser decides how malformed links are handled.
                            result.UpdateLink = _UriParser.Parse(el.Value);
                            break;
                    }
                }

                // No attributes are recognised.
                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
