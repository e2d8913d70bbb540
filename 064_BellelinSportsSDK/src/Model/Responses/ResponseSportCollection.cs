/*
 * Converts a response document into an ArrayOfSport. Parse calls the base implementation for the
 * shared fields, then runs the stored parser on the result element under the root and assigns the
 * outcome to SportCollection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseSportCollection : BaseResponse
  {
    private IParser<XElement, ArrayOfSport> _ArrayOfSportParser;

    public ResponseSportCollection()
      : this(ParserFactory.ArrayOfSportParser)
    { }

    protected internal ResponseSportCollection(IParser<XElement, ArrayOfSport> arrayOfSportParser)
    {
      _ArrayOfSportParser = arrayOfSportParser ?? throw new ArgumentNullException(nameof(arrayOfSportParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public ArrayOfSport SportCollection { get; private set; }

    protected virtual IParser<XElement, ArrayOfSport> ArrayOfSportParser => _ArrayOfSportParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      // If base.Parse throws, this assignment never runs and SportCollection keeps its previous
      // value, which is null on a fresh instance.
      SportCollection = _ArrayOfSportParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
