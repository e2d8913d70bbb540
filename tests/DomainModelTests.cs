using System;
using Bellelin.TV.DomainModel.Identifiers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The domain model names an airing on the CDN by a memento "channel_trail_yyyyMMddHHmmss"
    /// (CDNAiringIdentifier): the channel, the schedule trail and the start time are read back from
    /// it, so a stored airing (a last viewed position, a replay or recording request) finds the same
    /// airing on the same channel again. A memento of any other shape is refused.
    /// </summary>
    public class DomainModelTests
    {
        [Fact]
        public void CdnAiringMementoGivesChannelTrailAndStartAndRoundTrips()
        {
            var airing = new CDNAiringIdentifier("NL1_42_20240501203000");

            Assert.Equal("NL1", airing.ChannelExternalId);
            Assert.Equal(42UL, airing.ScheduleTrailId);
            Assert.Equal(new DateTime(2024, 5, 1, 20, 30, 0), airing.StartTime);
            Assert.Equal("NL1_42_20240501203000", airing.GetMemento());
            Assert.Equal(new CDNAiringIdentifier(airing.GetMemento()), airing);

            Assert.Throws<FormatException>(() => new CDNAiringIdentifier("NL_1_42_20240501203000"));
            Assert.Throws<FormatException>(() => new CDNAiringIdentifier("NL1__20240501203000"));
            Assert.Throws<FormatException>(() => new CDNAiringIdentifier("NL1_42_2024-05-01"));
        }
    }
}
