/*
 * Converts a response whose result element lists teams into an ArrayOfTeam. The base class parses
 * the shared parts first; then the parser chosen at construction, by default ParserFactory's,
 * reads the result element under the root into TeamCollection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseTeamCollection : BaseResponse
  {
    private IParser<XElement, ArrayOfTeam> _ArrayOfTeamParser;

    public ResponseTeamCollection()
      : this(ParserFactory.ArrayOfTeamParser)
    { }

    protected internal ResponseTeamCollection(IParser<XElement, ArrayOfTeam> arrayOfTeamParser)
    {
      // A null parser throws ArgumentNullException, so the field is never null once the instance
      // exists.
      _ArrayOfTeamParser = arrayOfTeamParser ?? throw new ArgumentNullException(nameof(arrayOfTeamParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public ArrayOfTeam TeamCollection { get; private set; }

    protected virtual IParser<XElement, ArrayOfTeam> ArrayOfTeamParser => _ArrayOfTeamParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      TeamCollection = _ArrayOfTeamParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
