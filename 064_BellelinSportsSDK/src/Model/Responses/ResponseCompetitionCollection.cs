/*
 * Turns a service XML document into an ArrayOfCompetition. The base Parse reads ErrorNr and
 * Message, then the stored parser converts the Result element. The parameterless constructor,
 * which the new() constraint of BaseHttpResponse<T> relies on, takes its parser from
 * ParserFactory; the other constructor accepts any non-null parser.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseCompetitionCollection : BaseResponse
    {
        private IParser<XElement, ArrayOfCompetition>   _ArrayOfCompetitionParser;

        public ResponseCompetitionCollection()
            : this( ParserFactory.ArrayOfCompetitionParser )
        {
        }

        protected internal ResponseCompetitionCollection( IParser<XElement, ArrayOfCompetition> arrayOfCompetitionParser )
        {
            if ( arrayOfCompetitionParser == null )
            {
                throw new ArgumentNullException( nameof( arrayOfCompetitionParser ) );
            }

            _ArrayOfCompetitionParser = arrayOfCompetitionParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public ArrayOfCompetition CompetitionCollection { get; private set; }

        protected virtual IParser<XElement, ArrayOfCompetition> ArrayOfCompetitionParser
        {
            get { return _ArrayOfCompetitionParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Reads the field, not the virtual ArrayOfCompetitionParser property, so overriding
            // that property does not change the parser used here.
            this.CompetitionCollection = this._ArrayOfCompetitionParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
