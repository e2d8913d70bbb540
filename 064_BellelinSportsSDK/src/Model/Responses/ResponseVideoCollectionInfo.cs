/*
 * Converts a response whose result element holds video collection information. The parameterless
 * constructor takes ParserFactory's parser and the protected internal one accepts a substitute.
 * Parse reads the base fields first, then parses the result element under the root into
 * VideoCollectionInfo.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseVideoCollectionInfo : BaseResponse
  {
    private IParser<XElement, VideoCollectionInfo> _VideoCollectionInfoParser;

    public ResponseVideoCollectionInfo()
      : this(ParserFactory.VideoCollectionInfoParser)
    { }

    protected internal ResponseVideoCollectionInfo(IParser<XElement, VideoCollectionInfo> videoCollectionInfoParser)
    {
      // Rejecting null here guarantees the parser is present whenever Parse runs.
      _VideoCollectionInfoParser = videoCollectionInfoParser ?? throw new ArgumentNullException(nameof(videoCollectionInfoParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public VideoCollectionInfo VideoCollectionInfo { get; private set; }

    protected virtual IParser<XElement, VideoCollectionInfo> VideoCollectionInfoParser => _VideoCollectionInfoParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      VideoCollectionInfo = _VideoCollectionInfoParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
