/*
 * Internal Server Error result for fetching one consent; carries only code 500 and its
 * description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentResponse500 : GetConsentResponse
    {
        public GetConsentResponse500() : base(GetConsentResponseCode.Response500Code, "Internal Server Error")
        {
        }
    }
}
