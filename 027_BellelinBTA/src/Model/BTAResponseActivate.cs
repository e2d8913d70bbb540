using System;
using System.Xml.Linq;
using BellelinParsers = Bellelin.BTA.Parsers;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Response for a completed activation.
    /// </summary>
    public partial class BTAResponseActivate : BaseBTAResponse
    {
        /// <summary>
        /// The name of the propery activation.
        /// </summary>
        public const string PropertyActivation = "Activation";

        #region alias
        /// <summary>
        /// Parser of a T_ActivationResponse.
        /// </summary>
        private readonly BellelinParsers.IParser<XElement, T_ActivationResponse> _ActivationResponseParser;
        #endregion alias


        #region aspects
        /// <summary>Aspect ActivationResponse.</summary>
        [DataMember(Name = PropertyActivation)]
        public T_ActivationResponse ActivationResponse { get; set; }
        #endregion aspects


        #region structors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BTAResponseActivate()
            : this(BellelinParsers.ParserFactory.GeoLocateParser, BellelinParsers.ParserFactory.ActivationResponseParser)
        {
        }

        /// <summary>
        /// Constructor for an instance using an alternate parsing framework.
        /// </summary>
        /// <param name="geoLocateParser">Parse the geolocate element.</param>
        /// <param name="activationResponseParser">Parser of a T_ActivationResponse.</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to geoLocateParser or activationResponseParser</exception>
        protected BTAResponseActivate(
            BellelinParsers.IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            BellelinParsers.IParser<XElement, T_ActivationResponse> activationResponseParser)
            : base(geoLocateParser: geoLocateParser)
        {
            // The geoLocate parser is checked by the base constructor before this line runs, so a
            // null there is reported first.
            _ActivationResponseParser = activationResponseParser ?? throw new ArgumentNullException(paramName: nameof(activationResponseParser));
        }
        #endregion structors


        #region methods
        /// <summary>
        /// Parse the data in the XML document.
        /// </summary>
        /// <param name="document">an XML document</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to document</exception>
        public override void Parse(XDocument document)
        {
            // Runs first so the null check and GeoLocate happen before the root is read; calling
            // it later would turn a null document into a NullReferenceException.
            base.Parse(document: document);

            // Element returns null when Activation is absent, and that null goes to the parser as
            // is; document.Root is read without a null check, so a document with no root element
            // throws here.
            XElement activation = document.Root.Element(PropertyActivation);
            // Overwritten on every call, even when the element is missing, so an earlier value is
            // never kept.
            ActivationResponse = _ActivationResponseParser.Parse(element: activation);
        }
        #endregion methods
    }


}
