/*
 * Converts a response whose result element lists video categories into an ArrayOfVideoCategory.
 * Parse lets BaseResponse handle the shared fields, then gives the root's result element to the
 * parser chosen at construction and stores the list it returns in VideoCategoryCollection, which
 * only Parse can set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseVideoCategoryCollection : BaseResponse
  {
    private IParser<XElement, ArrayOfVideoCategory> _ArrayOfVideoCategoryParser;

    public ResponseVideoCategoryCollection()
      : this(ParserFactory.ArrayOfVideoCategoryParser)
    { }

    protected internal ResponseVideoCategoryCollection(IParser<XElement, ArrayOfVideoCategory> arrayOfVideoCategoryParser)
    {
      // A null parser throws ArgumentNullException here, so Parse can rely on the field being set.
      _ArrayOfVideoCategoryParser = arrayOfVideoCategoryParser ?? throw new ArgumentNullException(nameof(arrayOfVideoCategoryParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public ArrayOfVideoCategory VideoCategoryCollection { get; private set; }

    protected virtual IParser<XElement, ArrayOfVideoCategory> ArrayOfVideoCategoryParser => _ArrayOfVideoCategoryParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      VideoCategoryCollection = _ArrayOfVideoCategoryParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
