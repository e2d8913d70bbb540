/*
 * Converts a response whose result element describes a video into a VideoForRetriever. After
 * base.Parse reads the shared fields, the parser supplied at construction turns the root's result
 * element into the object stored in VideoForRetriever.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseVideoForRetriever : BaseResponse
  {
    private IParser<XElement, VideoForRetriever> _VideoForRetrieverParser;

    public ResponseVideoForRetriever()
      : this(ParserFactory.VideoForRetrieverParser)
    { }

    protected internal ResponseVideoForRetriever(IParser<XElement, VideoForRetriever> videoForRetrieverParser)
    {
      _VideoForRetrieverParser = videoForRetrieverParser ?? throw new ArgumentNullException(nameof(videoForRetrieverParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public VideoForRetriever VideoForRetriever { get; private set; }

    protected virtual IParser<XElement, VideoForRetriever> VideoForRetrieverParser => _VideoForRetrieverParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      // Runs after the base parsing; if base.Parse throws, VideoForRetriever keeps its previous
      // value, null on a new instance.
      VideoForRetriever = _VideoForRetrieverParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
