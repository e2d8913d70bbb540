/*
 * Parses a reply into an ArrayOfMatch exposed as ListOfMatch. Error number and message come from
 * the base class; the match list comes from the Result element through the parser given at
 * construction. That parser is ParserFactory.ArrayOfMatchParser by default.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseListOfMatch : BaseResponse
    {
        private IParser<XElement, ArrayOfMatch>   _ArrayOfMatchParser;

        public ResponseListOfMatch()
            : this( ParserFactory.ArrayOfMatchParser )
        {
        }

        protected internal ResponseListOfMatch( IParser<XElement, ArrayOfMatch> arrayOfMatchParser )
        {
            if ( arrayOfMatchParser == null )
            {
                throw new ArgumentNullException( nameof( arrayOfMatchParser ) );
            }

            _ArrayOfMatchParser = arrayOfMatchParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public ArrayOfMatch ListOfMatch { get; private set; }

        protected virtual IParser<XElement, ArrayOfMatch> ArrayOfMatchParser
        {
            get { return _ArrayOfMatchParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Reads the field, so an override of the virtual ArrayOfMatchParser property is not
            // consulted here.
            this.ListOfMatch = this._ArrayOfMatchParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
