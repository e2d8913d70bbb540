/*
 * Reads the result element as plain text: after BaseResponse parses the shared fields, Result
 * takes the element's Value, which joins all of its descendant text rather than building a model
 * object.
 */
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Parsers;

namespace Bellelin.Sports.SDK.Model.Responses
{
  public class ResponseString : BaseResponse
  {
    [DataMember(Name = PropertyResult)]
    public string Result { get; private set; }

    public override void Parse(XDocument document)
    {
      base.Parse(document);

      Result = document.Root.GetElement(PropertyResult).Value;
    }
  }
}
