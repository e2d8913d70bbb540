/*
 * Converts a response whose result element holds a team vote result. After the base class has read
 * the shared fields, the parser given to the constructor, by default ParserFactory's, turns the
 * result element under the root into the TeamVoteResult property.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseTeamVoteResult : BaseResponse
  {
    private IParser<XElement, TeamVoteResult> _TeamVoteResultParser;

    public ResponseTeamVoteResult()
      : this(ParserFactory.TeamVoteResultParser)
    { }

    protected internal ResponseTeamVoteResult(IParser<XElement, TeamVoteResult> teamVoteResultParser)
    {
      _TeamVoteResultParser = teamVoteResultParser ?? throw new ArgumentNullException(nameof(teamVoteResultParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public TeamVoteResult TeamVoteResult { get; private set; }

    protected virtual IParser<XElement, TeamVoteResult> TeamVoteResultParser => _TeamVoteResultParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      // Only runs after base.Parse has returned; an exception there leaves TeamVoteResult at its
      // previous value.
      TeamVoteResult = _TeamVoteResultParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
