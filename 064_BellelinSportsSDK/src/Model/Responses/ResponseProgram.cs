/*
 * Turns a response document whose result element describes a program into a Program object.
 * BaseResponse.Parse runs first for the shared fields, then the result element under the root goes
 * through the parser supplied at construction, and the returned value is stored in Program.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Parsers;
using Bellelin.Sports.SDK.Parsers.Factory;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseProgram : BaseResponse
  {
    private IParser<XElement, Program> _ProgramParser;

    public ResponseProgram()
      : this(ParserFactory.ProgramParser)
    { }

    protected internal ResponseProgram(IParser<XElement, Program> programParser)
    {
      // Rejecting null here means Parse can call the parser without a null check.
      _ProgramParser = programParser ?? throw new ArgumentNullException(nameof(programParser));
    }

    [DataMember(Name = BaseResponse.PropertyResult)]
    public Program Program { get; private set; }

    protected virtual IParser<XElement, Program> ProgramParser => _ProgramParser;

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      Program = _ProgramParser.Parse(document.Root.GetElement(PropertyResult));
    }
  }
}
