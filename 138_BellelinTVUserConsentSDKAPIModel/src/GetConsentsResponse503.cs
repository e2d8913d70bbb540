/*
 * Service Unavailable result for listing consents; carries only code 503 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentsResponse503 : GetConsentsResponse
    {
        public GetConsentsResponse503() : base(GetConsentsResponseCode.Response503Code, "Service Unavailable")
        {
        }
    }
}
