/*
 * Internal Server Error result for listing consents; carries only code 500 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentsResponse500 : GetConsentsResponse
    {
        public GetConsentsResponse500() : base(GetConsentsResponseCode.Response500Code, "Internal Server Error")
        {
        }
    }
}
