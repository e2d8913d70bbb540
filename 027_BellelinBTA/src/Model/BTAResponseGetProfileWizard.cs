/*
 * Parses the profile wizard response. After the base class handles the shared parts, it reads an
 * optional remaining-item count as an integer. It then passes the display-list and movies elements
 * to injected parsers. Parse reaches those parsers through protected properties, so a derived
 * class can use the same instances.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <remarks>
    /// findocfull: GetProfileWizard_v520_XMLDefinition.doc
    /// </remarks>
    public class BTAResponseGetProfileWizard : BaseBTAResponse
    {
        public const string PropertyRemainingProfileItems = "RemainingProfileItems";
        public const string PropertyDisplayList = "DisplayList";
        public const string PropertyMovies = "Movies";

        /// <summary>
        /// The null initializers are always replaced by the constructor, which rejects null
        /// arguments.
        /// </summary>
        private readonly IParser<XElement, T_DisplayList> _DisplayListParser = null;
        private readonly IParser<XElement, T_MovieList> _MovieListParser = null;

        public BTAResponseGetProfileWizard()
            : this(ParserFactory.GeoLocateParser, ParserFactory.DisplayListParser, ParserFactory.MovieListParser) { /* no code */ }

        protected BTAResponseGetProfileWizard(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_DisplayList> displayListParser, IParser<XElement, T_MovieList> movieListParser)
            : base(geoLocateParser)
        {
            this._DisplayListParser = displayListParser ?? throw new ArgumentNullException("displayListParser");
            this._MovieListParser = movieListParser ?? throw new ArgumentNullException("movieListParser");
        }

        /// <summary>
        /// Exposes the injected parser to derived classes, and Parse reads it through this property
        /// rather than the field.
        /// </summary>
        protected IParser<XElement, T_DisplayList> DisplayListParser
        {
            get { return this._DisplayListParser; }
        }

        protected IParser<XElement, T_MovieList> MovieListParser
        {
            get { return this._MovieListParser; }
        }

        /// <summary>
        /// [optional] specifies the remaining number of profile items to transfer.
        /// </summary>
        [DataMember(Name = PropertyRemainingProfileItems)]
        public int RemainingProfileItems { get; private set; }

        /// <summary>
        /// [required] defines a list of folders in the tags/favorites area that should be displayed in the people who liked this feature.
        /// </summary>
        [DataMember(Name = PropertyDisplayList)]
        public T_DisplayList DisplayList { get; set; }

        /// <summary>
        /// [required] This is a list of recommendations.
        /// </summary>
        [DataMember(Name = PropertyMovies)]
        public T_MovieList Movies { get; set; }

        /// <summary>
        /// The steps run in order, so a malformed count throws before either list is parsed.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // OPTIONAL Properties
            XElement remainingProfileItems = document.Root?.Element(PropertyRemainingProfileItems);
            // When the element is absent, the count keeps its current value, which is 0 on a new
            // instance. Text such as "5" yields 5. Non-numeric text throws FormatException, and
            // values outside the int range throw OverflowException.
            if (remainingProfileItems != null)
                this.RemainingProfileItems = int.Parse(remainingProfileItems.Value);

            // REQUIRED Properties
            this.DisplayList = this.DisplayListParser.Parse(document.Root?.Element(PropertyDisplayList));
            // As with the display list, a missing Movies element is passed to the parser as null.
            this.Movies = this.MovieListParser.Parse(document.Root?.Element(PropertyMovies));
        }
    }
}
