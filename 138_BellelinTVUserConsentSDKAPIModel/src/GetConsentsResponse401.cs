/*
 * Unauthorized result for listing consents; carries only code 401 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentsResponse401 : GetConsentsResponse
    {
        public GetConsentsResponse401() : base(GetConsentsResponseCode.Response401Code, "Unauthorized")
        {
        }
    }
}
