/*
 * Reads CompetitionStatistics out of a service reply. Parse delegates ErrorNr and Message to the
 * base class, then passes the Result element to the stored parser. The parameterless constructor
 * picks the parser from ParserFactory; the protected internal constructor accepts a different
 * non-null one.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseCompetitionStatistics : BaseResponse
    {
        private IParser<XElement, CompetitionStatistics>   _CompetitionStatisticsParser;

        public ResponseCompetitionStatistics()
            : this( ParserFactory.CompetitionStatisticsParser )
        {
        }

        protected internal ResponseCompetitionStatistics( IParser<XElement, CompetitionStatistics> competitionStatisticsParser )
        {
            if ( competitionStatisticsParser == null )
            {
                throw new ArgumentNullException( nameof( competitionStatisticsParser ) );
            }

            _CompetitionStatisticsParser = competitionStatisticsParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public CompetitionStatistics CompetitionStatistics { get; private set; }

        protected virtual IParser<XElement, CompetitionStatistics> CompetitionStatisticsParser
        {
            get { return _CompetitionStatisticsParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Reads the private field, bypassing the virtual CompetitionStatisticsParser property,
            // so an override of that property is not used here.
            this.CompetitionStatistics = this._CompetitionStatisticsParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
