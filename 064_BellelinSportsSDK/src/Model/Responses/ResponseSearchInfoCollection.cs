/*
 * Reads a response whose result element holds search information. After BaseResponse.Parse fills
 * the shared fields, the result element under the document root is handed to the parser fixed at
 * construction, and its output lands in SearchInfoCollection, which only Parse can set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseSearchInfoCollection : BaseResponse
  {
    private IParser<XElement, SearchInfoCollection> _SearchInfoCollectionParser;

    public ResponseSearchInfoCollection()
      : this(ParserFactory.SearchInfoCollectionParser)
    { }

    /// <summary>
    /// Lets subclasses and code in the same assembly inject a parser; a null argument throws
    /// ArgumentNullException.
    /// </summary>
    protected internal ResponseSearchInfoCollection(IParser<XElement, SearchInfoCollection> searchInfoCollectionParser)
    {
      _SearchInfoCollectionParser = searchInfoCollectionParser ?? throw new ArgumentNullException(nameof(searchInfoCollectionParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public SearchInfoCollection SearchInfoCollection { get; private set; }

    protected virtual IParser<XElement, SearchInfoCollection> SearchInfoCollectionParser => _SearchInfoCollectionParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      SearchInfoCollection = _SearchInfoCollectionParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
