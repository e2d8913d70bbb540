/*
 * Unauthorized result for updating a consent; carries only code 401 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UpdateConsentResponse401 : UpdateConsentResponse
    {
        public UpdateConsentResponse401() : base(UpdateConsentResponseCode.Response401Code, "Unauthorized")
        {
        }
    }
}
