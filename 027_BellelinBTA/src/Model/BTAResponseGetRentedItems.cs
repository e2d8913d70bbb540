/*
 * Turns a rented-items response document into five typed sections. The base class parses the
 * common part first, then each section's child of the document root, picked by element name, goes
 * to its own parser. The public constructor takes its parsers from ParserFactory. The protected
 * one lets a subclass inject them and rejects null for each, and the virtual parser properties
 * give a second way to swap one. The same name constants name the XML child that is read and the
 * DataMember the result is serialized under, so renaming one changes both.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetRentedItems : BaseBTAResponse
    {
        public const string PropertyRented = "Rented";
        public const string PropertyMovies = "Movies";
        public const string PropertyMeta = "Meta";
        public const string PropertyProgramList = "ProgramList";
        public const string PropertyWebAccess = "WebAccess";

        /// <summary>
        /// Chains to the protected constructor with the factory parsers, so its null checks also
        /// apply to the defaults; the program list uses the level 3 parser.
        /// </summary>
        public BTAResponseGetRentedItems() : this(ParserFactory.GeoLocateParser, ParserFactory.RentedParser, ParserFactory.MovieListParser, ParserFactory.EPGMetaParser, ParserFactory.ProgramListLevel3Parser, ParserFactory.WebAccessParser)
        { }

        protected BTAResponseGetRentedItems(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, Model.T_Rented> rentedParser, IParser<XElement, Model.T_MovieList> moviesParser, IParser<XElement, Model.T_EPGMeta> metaParser, IParser<XElement, Model.T_ProgramList> programListParser, IParser<XElement, T_WebAccess> webAccessParser) : base(geoLocateParser)
        {
            RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            MetaParser = metaParser ?? throw new ArgumentNullException(nameof(metaParser));
            ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            WebAccessParser = webAccessParser ?? throw new ArgumentNullException(nameof(webAccessParser));
        }

        [DataMember(Name = PropertyRented)]
        public T_Rented Rented { get; private set;  }
        [DataMember(Name = PropertyMovies)]
        public T_MovieList Movies { get; private set;  }
        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; private set;  }
        [DataMember(Name = PropertyProgramList)]
        public T_ProgramList ProgramList { get; private set;  }
        [DataMember(Name = PropertyWebAccess)]
        public T_WebAccess WebAccess { get; private set;  }

        /// <summary>
        /// Parse reads these properties rather than the constructor arguments, so an override here
        /// replaces the parser used for that section.
        /// </summary>
        protected virtual IParser<XElement, T_Rented> RentedParser { get; }
        protected virtual IParser<XElement, T_MovieList> MoviesParser { get; }
        protected virtual IParser<XElement, T_EPGMeta> MetaParser { get; }
        protected virtual IParser<XElement, T_ProgramList> ProgramListParser { get; }
        protected virtual IParser<XElement, T_WebAccess> WebAccessParser { get; }

        public override void Parse(XDocument document)
        {
            // Runs first so the common response data is parsed before the sections; each section
            // reads only its own child of the root and does not depend on the others.
            base.Parse(document);
            // With the null-conditional, a document without a root passes null to every section
            // parser instead of throwing here; a missing child element also arrives as null, and
            // what comes back then is up to the parser.
            this.Rented = RentedParser.Parse(document.Root?.Element(PropertyRented));
            this.Movies = MoviesParser.Parse(document.Root?.Element(PropertyMovies));
            this.Meta = MetaParser.Parse(document.Root?.Element(PropertyMeta));
            this.ProgramList = ProgramListParser.Parse(document.Root?.Element(PropertyProgramList));
            this.WebAccess = WebAccessParser.Parse(document.Root?.Element(PropertyWebAccess));
        }

    }
}
