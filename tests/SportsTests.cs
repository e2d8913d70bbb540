using System.Globalization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.Responses;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sports SDK reads the football service's XML replies through its parsers (built by
    /// ParserFactory): a matches reply gives the archive page and the latest matches with their values.
    /// </summary>
    public class SportsTests
    {
        [Fact]
        public void MatchesReplyIsParsedIntoArchiveAndLatestMatches()
        {
            var reply = XDocument.Parse(@"
<Response>
  <ErrorNr>0</ErrorNr>
  <Message>OK</Message>
  <Result>
    <ArchiveMatches>
      <MatchList>
        <Match>
          <Id>4711</Id>
          <Title>Club Brugge - Anderlecht</Title>
          <TeamHome>Club Brugge</TeamHome>
          <TeamHomeId>T1</TeamHomeId>
          <TeamVisitor>Anderlecht</TeamVisitor>
          <TeamHomeScore>2</TeamHomeScore>
          <TeamVisitorScore>1</TeamVisitorScore>
          <IsLive>false</IsLive>
          <Promotion>true</Promotion>
          <CompetitionId>7</CompetitionId>
          <teamHome><Id>31</Id></teamHome>
        </Match>
      </MatchList>
      <TotalMatches>1</TotalMatches>
      <TotalPages>1</TotalPages>
    </ArchiveMatches>
    <LatestMatches>
      <MatchList>
        <Match><Id>4712</Id><IsLive>true</IsLive></Match>
        <Other>skipped</Other>
      </MatchList>
      <LatestMatchesCount>1</LatestMatchesCount>
    </LatestMatches>
  </Result>
</Response>");

            var response = new ResponseMatches();
            response.Parse(reply);

            Assert.Equal(0, response.ErrorNumber);
            Assert.Equal("OK", response.Message);

            var archive = response.Matches.ArchiveMatches;
            Assert.Equal(1, archive.TotalMatches);
            var match = Assert.Single(archive.MatchList);
            Assert.Equal(4711, match.Id);
            Assert.Equal("Club Brugge - Anderlecht", match.Title);
            Assert.Equal("Club Brugge", match.HomeTeamName);
            Assert.Equal("T1", match.HomeTeamId);
            Assert.Equal("Anderlecht", match.AwayTeamName);
            Assert.Equal(2, match.HomeTeamScore);
            Assert.Equal(1, match.AwayTeamScore);
            Assert.False(match.IsLive);
            Assert.True(match.IsPromotion);
            Assert.Equal(7, match.CompetitionId);
            Assert.Equal(31, match.HomeTeam.Id);
            Assert.Null(match.AwayTeam);

            var latest = response.Matches.LatestMatches;
            Assert.Equal(1, latest.LatestMatchesCount);
            var live = Assert.Single(latest.MatchList);
            Assert.Equal(4712, live.Id);
            Assert.True(live.IsLive);
        }

        /// <summary>
        /// The service writes prices with a decimal point; a device set to a Belgian (comma-decimal)
        /// culture still reads them as the same amounts.
        /// </summary>
        [Fact]
        public void ProgramPricesAreReadTheSameUnderABelgianCulture()
        {
            var reply = XDocument.Parse(@"
<Response>
  <ErrorNr>0</ErrorNr>
  <Message>OK</Message>
  <Result>
    <Price>12.5</Price>
    <PriceHD>15.5</PriceHD>
  </Result>
</Response>");

            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("nl-BE");
            try
            {
                var response = new ResponseProgram();
                response.Parse(reply);

                Assert.Equal(12.5, response.Program.Price);
                Assert.Equal(15.5, response.Program.HDPrice);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// A statistics request names each chosen kind by its value.
        /// </summary>
        [Fact]
        public void AStatisticsRequestNamesEachKindByItsValue()
        {
            var kinds = new[] { Bellelin.Sports.SDK.Model.FootballEPGRetriever.StatisticsListType.BestScorer, Bellelin.Sports.SDK.Model.FootballEPGRetriever.StatisticsListType.All };
#pragma warning disable CS0618
            var path = Bellelin.Sports.SDK.Services.APIDescription.GetCompetitionStatisticsPerType.Path(7, 10, kinds);
#pragma warning restore CS0618

            Assert.Equal("GetCompetitionStatisticsPerType?CompetitionId=7&NumberOfItems=10&TypeCollection=BestScorer,*", path);
        }

        /// <summary>
        /// Team vote results come with a decimal point and read the same under a Belgian culture.
        /// </summary>
        [Fact]
        public void TeamVoteResultsAreReadTheSameUnderABelgianCulture()
        {
            var reply = XDocument.Parse(@"
<Response>
  <ErrorNr>0</ErrorNr>
  <Message>OK</Message>
  <Result>
    <CompetitionMatchId>4711</CompetitionMatchId>
    <TeamHomeResult>0.55</TeamHomeResult>
    <TeamAwayResult>0.45</TeamAwayResult>
  </Result>
</Response>");

            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("nl-BE");
            try
            {
                var response = new ResponseTeamVoteResult();
                response.Parse(reply);

                Assert.Equal(4711, response.TeamVoteResult.CompetitionMatchId);
                Assert.Equal(0.55, response.TeamVoteResult.HomeTeamResult);
                Assert.Equal(0.45, response.TeamVoteResult.AwayTeamResult);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
