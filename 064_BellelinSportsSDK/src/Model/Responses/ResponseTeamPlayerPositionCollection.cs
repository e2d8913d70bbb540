/*
 * Converts a response whose result element lists team player positions. Parse first lets
 * BaseResponse read the common fields, then feeds the result element found under the root to the
 * stored parser and keeps the resulting ArrayOfTeamPlayerPosition in TeamPlayerPositionCollection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseTeamPlayerPositionCollection : BaseResponse
  {
    private IParser<XElement, ArrayOfTeamPlayerPosition> _ArrayOfTeamPlayerPositionParser;

    /// <summary>
    /// With no argument, the parser comes from ParserFactory.
    /// </summary>
    public ResponseTeamPlayerPositionCollection()
      : this(ParserFactory.ArrayOfTeamPlayerPositionParser)
    { }

    protected internal ResponseTeamPlayerPositionCollection(IParser<XElement, ArrayOfTeamPlayerPosition> arrayOfTeamPlayerPositionParser)
    {
      // A null argument throws ArgumentNullException, so Parse never meets a null parser.
      _ArrayOfTeamPlayerPositionParser = arrayOfTeamPlayerPositionParser ?? throw new ArgumentNullException(nameof(arrayOfTeamPlayerPositionParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public ArrayOfTeamPlayerPosition TeamPlayerPositionCollection { get; private set; }

    protected virtual IParser<XElement, ArrayOfTeamPlayerPosition> ArrayOfTeamPlayerPositionParser => _ArrayOfTeamPlayerPositionParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      TeamPlayerPositionCollection = _ArrayOfTeamPlayerPositionParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
