/*
 * Bad Request result for updating a consent; carries only code 400 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UpdateConsentResponse400 : UpdateConsentResponse
    {
        public UpdateConsentResponse400() : base(UpdateConsentResponseCode.Response400Code, "Bad Request")
        {
        }
    }
}
