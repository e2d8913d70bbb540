/*
 * Parses a reply into CompetitionMatchStatistics. The error number and message come from
 * BaseResponse, and the statistics come from the Result element through a parser fixed at
 * construction. The public constructor uses the ParserFactory instance; the protected internal one
 * takes any non-null parser.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseCompetitionMatchStatistics : BaseResponse
    {
        private IParser<XElement, CompetitionMatchStatistics>   _CompetitionMatchStatisticsParser;

        public ResponseCompetitionMatchStatistics()
            : this( ParserFactory.CompetitionMatchStatisticsParser )
        {
        }

        protected internal ResponseCompetitionMatchStatistics( IParser<XElement, CompetitionMatchStatistics> competitionMatchStatisticsParser )
        {
            if ( competitionMatchStatisticsParser == null )
            {
                // A null parser fails at construction rather than at the first Parse.
                throw new ArgumentNullException( nameof( competitionMatchStatisticsParser ) );
            }

            _CompetitionMatchStatisticsParser = competitionMatchStatisticsParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public CompetitionMatchStatistics CompetitionMatchStatistics { get; private set; }

        protected virtual IParser<XElement, CompetitionMatchStatistics> CompetitionMatchStatisticsParser
        {
            get { return _CompetitionMatchStatisticsParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // The field is used here, not the virtual property, so overriding
            // CompetitionMatchStatisticsParser does not affect this.
            this.CompetitionMatchStatistics = this._CompetitionMatchStatisticsParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
