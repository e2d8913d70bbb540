/*
 * Bad Request result for fetching one consent; carries only code 400 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentResponse400 : GetConsentResponse
    {
        public GetConsentResponse400() : base(GetConsentResponseCode.Response400Code, "Bad Request")
        {
        }
    }
}
