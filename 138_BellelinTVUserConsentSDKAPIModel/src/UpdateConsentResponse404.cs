/*
 * Not Found result for updating a consent; carries only code 404 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UpdateConsentResponse404 : UpdateConsentResponse
    {
        public UpdateConsentResponse404() : base(UpdateConsentResponseCode.Response404Code, "Not Found")
        {
        }
    }
}
