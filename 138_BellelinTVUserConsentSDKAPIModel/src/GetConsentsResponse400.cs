/*
 * Bad Request result for listing consents; carries only code 400 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentsResponse400 : GetConsentsResponse
    {
        public GetConsentsResponse400() : base(GetConsentsResponseCode.Response400Code, "Bad Request")
        {
        }
    }
}
