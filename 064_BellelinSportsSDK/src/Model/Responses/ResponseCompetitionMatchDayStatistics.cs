/*
 * Produces CompetitionMatchDayStatistics from a reply document in two steps. BaseResponse.Parse
 * reads the error number and message, then the held parser converts the Result element. Without
 * arguments the parser is ParserFactory.CompetitionMatchDayStatisticsParser. The protected
 * internal constructor lets another parser be supplied, provided it is not null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
    public class ResponseCompetitionMatchDayStatistics : BaseResponse
    {
        private IParser<XElement, CompetitionMatchDayStatistics>   _CompetitionMatchDayStatisticsParser;

        public ResponseCompetitionMatchDayStatistics()
            : this( ParserFactory.CompetitionMatchDayStatisticsParser )
        {
        }

        protected internal ResponseCompetitionMatchDayStatistics( IParser<XElement, CompetitionMatchDayStatistics> competitionMatchDayStatisticsParser )
        {
            if ( competitionMatchDayStatisticsParser == null )
            {
                throw new ArgumentNullException( nameof( competitionMatchDayStatisticsParser ) );
            }

            _CompetitionMatchDayStatisticsParser = competitionMatchDayStatisticsParser;
        }

        [ DataMember( Name = PropertyResult ) ]
        public CompetitionMatchDayStatistics CompetitionMatchDayStatistics { get; private set; }

        /// <summary>
        /// Exposed for subclasses, but Parse below calls the field, so overriding this getter alone
        /// does not redirect parsing.
        /// </summary>
        protected virtual IParser<XElement, CompetitionMatchDayStatistics> CompetitionMatchDayStatisticsParser
        {
            get { return _CompetitionMatchDayStatisticsParser; }
        }

        public override void Parse( XDocument document )
        {
            base.Parse( document );

            // Runs only after base.Parse has succeeded; a FormatException there leaves this
            // property null.
            this.CompetitionMatchDayStatistics = this._CompetitionMatchDayStatisticsParser.Parse( document.Root.GetElement( BaseResponse.PropertyResult ) );
        }
    }
}
