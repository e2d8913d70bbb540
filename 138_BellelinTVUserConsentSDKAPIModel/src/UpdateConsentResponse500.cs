/*
 * Internal Server Error result for updating a consent; carries only code 500 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UpdateConsentResponse500 : UpdateConsentResponse
    {
        public UpdateConsentResponse500() : base(UpdateConsentResponseCode.Response500Code, "Internal Server Error")
        {
        }
    }
}
