/*
 * Builds the check-entitlement request body from an optional document.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class CheckEntitlementRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public BTADocCheckEntitlement DocumentCheckEntitlement { get; set; }

    public override string ToBodyString()
    {
      if (DocumentCheckEntitlement != null)
      {
        // Serialize receives the document itself and the text of its result is the body. With no
        // document, the base class body is returned.
        return DocumentCheckEntitlement.Serialize(DocumentCheckEntitlement)
          .ToString();
      }
      return base.ToBodyString();
    }

    public CheckEntitlementRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
