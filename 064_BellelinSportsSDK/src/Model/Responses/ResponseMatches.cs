/*
 * Reads a Matches object from a service reply. The base class handles ErrorNr and Message, and the
 * stored parser converts the Result element. ParserFactory provides the parser unless a non-null
 * one is supplied.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseMatches : BaseResponse
    {
        private IParser<XElement, Matches>   _MatchesParser;

        public ResponseMatches()
            : this( ParserFactory.MatchesParser )
        {
        }

        protected internal ResponseMatches( IParser<XElement, Matches> matchesParser )
        {
            if ( matchesParser == null )
            {
                throw new ArgumentNullException( nameof( matchesParser ) );
            }

            _MatchesParser = matchesParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public Matches Matches { get; private set; }

        protected virtual IParser<XElement, Matches> MatchesParser
        {
            get { return _MatchesParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Uses the field directly, so overriding MatchesParser does not affect this call.
            this.Matches = this._MatchesParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
