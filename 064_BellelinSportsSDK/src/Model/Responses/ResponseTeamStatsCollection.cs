/*
 * Converts a response whose result element carries team statistics into an ArrayOfTeamStats.
 * BaseResponse.Parse runs before anything else, then the parser held since construction reads the
 * root's result element, and the list it returns goes into TeamStatsCollection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseTeamStatsCollection : BaseResponse
  {
    private IParser<XElement, ArrayOfTeamStats> _ArrayOfTeamStatsParser;

    public ResponseTeamStatsCollection()
      : this(ParserFactory.ArrayOfTeamStatsParser)
    { }

    protected internal ResponseTeamStatsCollection(IParser<XElement, ArrayOfTeamStats> arrayOfTeamStatsParser)
    {
      _ArrayOfTeamStatsParser = arrayOfTeamStatsParser ?? throw new ArgumentNullException(nameof(arrayOfTeamStatsParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public ArrayOfTeamStats TeamStatsCollection { get; private set; }

    protected virtual IParser<XElement, ArrayOfTeamStats> ArrayOfTeamStatsParser => _ArrayOfTeamStatsParser;

    public override void Parse(XDocument document)
    {
      // Runs first so the shared fields are filled; if it throws, TeamStatsCollection is left
      // unassigned.
      base.Parse(document);

      TeamStatsCollection = _ArrayOfTeamStatsParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
