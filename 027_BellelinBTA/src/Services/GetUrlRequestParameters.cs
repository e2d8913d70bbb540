/*
 * Builds the URL request body. A set document is serialized and its text is sent, while a null
 * document falls back to the base body; the query string is inherited unchanged.
 */
using Extensions;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Services
{
  public class GetUrlRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public GetUrlRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }

    public BTADocGetUrl_v525 DocumentGetUrl { get; set; }

    public override string ToBodyString()
    {
      if (DocumentGetUrl != null)
      {
        return DocumentGetUrl.Serialize(DocumentGetUrl)
          .ToString();
      }
      return base.ToBodyString();
    }
  }
}
