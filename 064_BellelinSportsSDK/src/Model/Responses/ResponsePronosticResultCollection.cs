/*
 * Reads a response whose result element holds pronostic results. The public constructor takes the
 * parser from ParserFactory, while the protected internal one accepts any parser. Parse runs the
 * base parsing first, then passes the root's result element to that parser and keeps the returned
 * list in PronosticResultCollection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponsePronosticResultCollection : BaseResponse
  {
    private IParser<XElement, ArrayOfPronosticResult> _ArrayOfPronosticResultParser;

    public ResponsePronosticResultCollection()
      : this(ParserFactory.ArrayOfPronosticResultParser)
    { }

    protected internal ResponsePronosticResultCollection(IParser<XElement, ArrayOfPronosticResult> arrayOfPronosticResultParser)
    {
      // A null parser throws ArgumentNullException, so the field is set once and never null.
      _ArrayOfPronosticResultParser = arrayOfPronosticResultParser ?? throw new ArgumentNullException(nameof(arrayOfPronosticResultParser));
    }

    /// <summary>
    /// The serialized name reuses the result element name that Parse reads.
    /// </summary>
    [DataMember(Name = BaseResponse.PropertyResult)]
    public ArrayOfPronosticResult PronosticResultCollection { get; private set; }

    protected virtual IParser<XElement, ArrayOfPronosticResult> ArrayOfPronosticResultParser => _ArrayOfPronosticResultParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      PronosticResultCollection = _ArrayOfPronosticResultParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
