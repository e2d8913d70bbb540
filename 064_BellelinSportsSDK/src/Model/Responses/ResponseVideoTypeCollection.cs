/*
 * Converts a response whose result element lists video types into an ArrayOfVideoType.
 * BaseResponse.Parse handles the shared fields first, then the parser held since construction
 * reads the result element under the root, and the list is stored in VideoTypeCollection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseVideoTypeCollection : BaseResponse
  {
    private IParser<XElement, ArrayOfVideoType> _ArrayOfVideoTypeParser;

    /// <summary>
    /// Uses ParserFactory's parser when none is given.
    /// </summary>
    public ResponseVideoTypeCollection()
      : this(ParserFactory.ArrayOfVideoTypeParser)
    { }

    protected internal ResponseVideoTypeCollection(IParser<XElement, ArrayOfVideoType> arrayOfVideoTypeParser)
    {
      // A null argument throws ArgumentNullException, so the field is never null.
      _ArrayOfVideoTypeParser = arrayOfVideoTypeParser ?? throw new ArgumentNullException(nameof(arrayOfVideoTypeParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public ArrayOfVideoType VideoTypeCollection { get; private set; }

    protected virtual IParser<XElement, ArrayOfVideoType> ArrayOfVideoTypeParser => _ArrayOfVideoTypeParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      VideoTypeCollection = _ArrayOfVideoTypeParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
