/*
 * Turns a response document whose result element carries player match statistics into a typed
 * object. Parse first lets BaseResponse read its shared fields, then hands the root's result
 * element to the parser given at construction and stores the parser's output in
 * PlayerMatchStatisticCollection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponsePlayerMatchStatisticCollection : BaseResponse
  {
    private IParser<XElement, PlayerMatchStatisticCollection> _PlayerMatchStatisticCollectionParser;

    /// <summary>
    /// Default construction takes its parser from ParserFactory.
    /// </summary>
    public ResponsePlayerMatchStatisticCollection()
      : this(ParserFactory.PlayerMatchStatisticCollectionParser)
    { }

    protected internal ResponsePlayerMatchStatisticCollection(IParser<XElement, PlayerMatchStatisticCollection> playerMatchStatisticCollectionParser)
    {
      // A null parser fails here with ArgumentNullException, so Parse can use the field without
      // checking it.
      _PlayerMatchStatisticCollectionParser = playerMatchStatisticCollectionParser ?? throw new ArgumentNullException(nameof(playerMatchStatisticCollectionParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public PlayerMatchStatisticCollection PlayerMatchStatisticCollection { get; private set; }

    protected virtual IParser<XElement, PlayerMatchStatisticCollection> PlayerMatchStatisticCollectionParser => _PlayerMatchStatisticCollectionParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      PlayerMatchStatisticCollection = _PlayerMatchStatisticCollectionParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
