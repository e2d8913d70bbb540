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
    }
}
