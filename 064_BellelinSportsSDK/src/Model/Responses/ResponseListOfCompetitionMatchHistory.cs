/*
 * Turns a reply into an ArrayOfCompetitionMatchHistory exposed as ListOfCompetitionMatchHistory.
 * BaseResponse.Parse reads the error number and message, and then the held parser converts the
 * Result element. The public constructor takes that parser from ParserFactory. The protected
 * internal one accepts a different non-null parser.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseListOfCompetitionMatchHistory : BaseResponse
    {
        private IParser<XElement, ArrayOfCompetitionMatchHistory>   _ArrayOfCompetitionMatchHistoryParser;

        public ResponseListOfCompetitionMatchHistory()
            : this( ParserFactory.ArrayOfCompetitionMatchHistoryParser )
        {
        }

        protected internal ResponseListOfCompetitionMatchHistory( IParser<XElement, ArrayOfCompetitionMatchHistory> arrayOfCompetitionMatchHistoryParser )
        {
            if ( arrayOfCompetitionMatchHistoryParser == null )
            {
                throw new ArgumentNullException( nameof( arrayOfCompetitionMatchHistoryParser ) );
            }

            _ArrayOfCompetitionMatchHistoryParser = arrayOfCompetitionMatchHistoryParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public ArrayOfCompetitionMatchHistory ListOfCompetitionMatchHistory { get; private set; }

        /// <summary>
        /// Available to subclasses, but Parse reads the field, so overriding this getter does not
        /// redirect parsing.
        /// </summary>
        protected virtual IParser<XElement, ArrayOfCompetitionMatchHistory> ArrayOfCompetitionMatchHistoryParser
        {
            get { return _ArrayOfCompetitionMatchHistoryParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Set only once base.Parse returns; if ErrorNr is not numeric, the resulting exception
            // leaves this property null.
            this.ListOfCompetitionMatchHistory = this._ArrayOfCompetitionMatchHistoryParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
