/*
 * Empty payload type for a successful update; it carries no data.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UpdateConsentSuccessResponse
    {
    }
}
