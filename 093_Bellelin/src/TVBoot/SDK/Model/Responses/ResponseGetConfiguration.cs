/*
 * Typed response for a configuration request. Parse has the base class check the document, then
 * hands its root element to a configuration parser and exposes the result as Configuration.
 */
using System;
using System.Xml.Linq;

using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TVBoot.SDK.Model.Responses
{
    public class ResponseGetConfiguration : BaseResponse
    {
        #region Methods

        #region Constants

        public const string PropertyConfiguration = "configuration";

        #endregion Constants

        #region Fields

        private readonly IParser<XElement, Configuration> _ConfigurationParser;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// This public parameterless constructor satisfies the new() constraint of
        /// BaseHttpResponse&lt;TResponse&gt; and uses the shared parser from ParserFactory. The
        /// internal constructor below accepts any other parser.
        /// </summary>
        public ResponseGetConfiguration()
            : this(ParserFactory.ConfigurationParser)
        {
        }

        internal ResponseGetConfiguration(IParser<XElement, Configuration> configurationParser)
        {
            this._ConfigurationParser = configurationParser ??
                                        throw new ArgumentNullException(nameof(configurationParser));
        }

        #endregion Constructors

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            this.Configuration = this._ConfigurationParser.Parse(document.Root);
        }

        #endregion Methods

        #region Properties

        public virtual Configuration Configuration { get; protected set; }

        #endregion Properties
    }
}
