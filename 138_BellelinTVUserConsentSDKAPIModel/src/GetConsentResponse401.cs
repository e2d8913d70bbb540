/*
 * Unauthorized result for fetching one consent; carries only code 401 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentResponse401 : GetConsentResponse
    {
        public GetConsentResponse401() : base(GetConsentResponseCode.Response401Code, "Unauthorized")
        {
        }
    }
}
