/*
 * Converts a response whose result element describes a video into a Video object. The base class
 * parses the shared fields first, then the parser fixed at construction reads the result element
 * under the root.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseVideo : BaseResponse
  {
    private readonly IParser<XElement, Video> _VideoParser;

    public ResponseVideo()
      : this(ParserFactory.VideoParser)
    { }

    protected internal ResponseVideo(IParser<XElement, Video> newsVideoParser)
    {
      _VideoParser = newsVideoParser ?? throw new ArgumentNullException(nameof(newsVideoParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public Video Video { get; private set; }

    protected virtual IParser<XElement, Video> VideoParser => _VideoParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      // Because of the null-conditional, a document with no root element passes null to the parser
      // instead of calling GetElement.
      Video = _VideoParser.Parse(document.Root?.GetElement(PropertyResult));
    }
  }
}
