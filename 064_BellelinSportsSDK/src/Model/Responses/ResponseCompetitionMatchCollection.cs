/*
 * Builds an ArrayOfCompetitionMatch from a service reply. The base class first fills ErrorNumber
 * and Message, then the injected parser handles the Result element. By default the parser comes
 * from ParserFactory. A subclass or assembly-internal caller can supply another through the
 * protected internal constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseCompetitionMatchCollection : BaseResponse
    {
        private IParser<XElement, ArrayOfCompetitionMatch>   _ArrayOfCompetitionMatchParser;

        public ResponseCompetitionMatchCollection()
            : this( ParserFactory.ArrayOfCompetitionMatchParser )
        {
        }

        protected internal ResponseCompetitionMatchCollection( IParser<XElement, ArrayOfCompetitionMatch> arrayOfCompetitionMatchParser )
        {
            // Rejecting null here means Parse never has to check the parser.
            if ( arrayOfCompetitionMatchParser == null )
            {
                throw new ArgumentNullException( nameof( arrayOfCompetitionMatchParser ) );
            }

            _ArrayOfCompetitionMatchParser = arrayOfCompetitionMatchParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public ArrayOfCompetitionMatch CompetitionMatchCollection { get; private set; }

        protected virtual IParser<XElement, ArrayOfCompetitionMatch> ArrayOfCompetitionMatchParser
        {
            get { return _ArrayOfCompetitionMatchParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Uses the field directly, so an override of ArrayOfCompetitionMatchParser has no
            // effect on this call.
            this.CompetitionMatchCollection = this._ArrayOfCompetitionMatchParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
