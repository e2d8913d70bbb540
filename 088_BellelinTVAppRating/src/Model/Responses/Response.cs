/*
 * Parses the service's reply, keeping only the text of the Status element under the root.
 */
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.TV.AppRating.Model.Responses
{
  public class Response : BaseResponse
  {
    public const string PropertyStatus = "Status";

    [DataMember(Name = PropertyStatus)]
    public string                                   Status                              { get; set; }

    public override void                            Parse                               (XDocument document)
    {
      base.Parse(document);

      // If the root has no Status child, Element returns null and reading Value throws.
      this.Status = document.Root.Element(PropertyStatus).Value;
    }
  }
}
