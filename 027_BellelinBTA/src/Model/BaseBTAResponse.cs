using System;
using System.Xml.Linq;
using BellelinParsers = Bellelin.BTA.Parsers;

using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Response received from the BTA.
    /// </summary>
    public abstract partial class BaseBTAResponse
    {

        /// <summary>
        /// The name of the XML elements of this type.
        /// </summary>
        public const string TypeName = "BTAResponse";

        /// <summary>
        /// The geolocate children.
        /// </summary>
        public const string PropertyGeoLocate = "GeoLocate";


        /// <summary>
        /// Parser of a T_GeoLocate.
        /// </summary>
        private readonly BellelinParsers.IStringFilteringParser<XElement, T_GeoLocate> _GeoLocateParser;

        /// <summary>
        /// Value for GeoLocate.
        /// </summary>
        private T_GeoLocate _GeoLocate;

        /// <summary>
        /// Parser of a T_GeoLocate.
        /// </summary>
        protected BellelinParsers.IStringFilteringParser<XElement, T_GeoLocate> GeoLocateParser => _GeoLocateParser;

        #region structors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BaseBTAResponse()
            : this(geoLocateParser: BellelinParsers.ParserFactory.GeoLocateParser)
        {
        }

        /// <summary>
        /// Constructor for an instance using an alternate parsing framework.
        /// </summary>
        /// <param name="geoLocateParser">Parse the geolocate element.</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to geoLocateParser</exception>
        protected BaseBTAResponse(
            BellelinParsers.IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser)
        {
            // Checked once here so Parse can call the parser without a null test; every subclass
            // path reaches this constructor.
            _GeoLocateParser = geoLocateParser ?? throw new ArgumentNullException(paramName: nameof(geoLocateParser));
        }
        #endregion structors

        /// <summary>
        /// Geo Location
        /// </summary>
        public T_GeoLocate GeoLocate
        {
            get
            {
                return _GeoLocate;
            }
            set
            {
                _GeoLocate = value;
            }
        }

        /// <summary>
        /// Parse the data in the XML document.
        /// </summary>
        /// <param name="document">an XML document</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to document</exception>
        public virtual void Parse(XDocument document)
        {
            // The null check comes before the root is read; subclasses depend on it, since they
            // call this first and then read document.Root themselves.
            if (document == null)
            {
                throw new ArgumentNullException(paramName: nameof(document));
            }

            // GeoLocate is replaced on every call, so parsing a second document overwrites the
            // first result instead of merging.
            GeoLocate = _GeoLocateParser.Parse(
                input: document.Root,
                filter: PropertyGeoLocate);
        }
    }


    #region obsolete
    /// <summary>
    /// Response received from the BTABroker
    /// </summary>
    partial class BaseBTAResponse
    {
        /// <summary>
        /// Parser of this document.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        private IBTAResponseParser _Parser;

        /// <summary>
        /// The input XML document.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        private XDocument _Document;

        /// <summary>
        /// Parser of this document.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        protected IBTAResponseParser Parser => _Parser;

        /// <summary>
        /// Constructor taking an XML document.
        /// </summary>
        /// <param name="document">an XML document</param>
        [Obsolete("2018/09/29: ")]
        public BaseBTAResponse(XDocument document) : this()
        {
            // This path always uses the factory GeoLocate parser through this(), so an injected
            // parser cannot reach an instance built from a document.
            _Parser = new BTAResponseParser();
            _Document = document;
        }

        /// <summary>
        /// Parse the data in the XML document.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        public virtual void Parse()
        {
            // Parses the document stored at construction; if that document was null, this throws
            // ArgumentNullException from the overload.
            Parse(_Document);
        }

        /// <summary>
        /// The XML document handled by this object.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        protected XDocument Document => _Document;
    }
    #endregion obsolete
}
