/*
 * Converts a response whose result element describes a team into a TeamV2. Parse runs the base
 * parsing, then passes the root's result element to the parser injected at construction and stores
 * what it returns.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseTeamV2 : BaseResponse
  {
    private IParser<XElement, TeamV2> _TeamV2Parser;

    public ResponseTeamV2()
      : this(ParserFactory.TeamV2Parser)
    { }

    protected internal ResponseTeamV2(IParser<XElement, TeamV2> teamV2Parser)
    {
      // A null parser throws ArgumentNullException, so the field is always set after construction.
      _TeamV2Parser = teamV2Parser ?? throw new ArgumentNullException(nameof(teamV2Parser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public TeamV2 TeamV2 { get; private set; }

    protected virtual IParser<XElement, TeamV2> TeamV2Parser => _TeamV2Parser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      TeamV2 = _TeamV2Parser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
