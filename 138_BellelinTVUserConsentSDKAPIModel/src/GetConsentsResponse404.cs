/*
 * Not Found result for listing consents; carries only code 404 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentsResponse404 : GetConsentsResponse
    {
        public GetConsentsResponse404() : base(GetConsentsResponseCode.Response404Code, "Not Found")
        {
        }
    }
}
