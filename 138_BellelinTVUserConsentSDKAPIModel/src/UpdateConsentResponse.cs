/*
 * Defines the status codes for updating a consent and the abstract result base. Each code-specific
 * subclass passes its code and a fixed description to this base.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    /// <summary>
    /// Each value equals its HTTP status number, so (int)Response401Code is 401.
    /// </summary>
    public enum UpdateConsentResponseCode
    {
        Response200Code = 200,
        Response400Code = 400,
        Response401Code = 401,
        Response404Code = 404,
        Response500Code = 500,
        Response503Code = 503
    }

    public abstract class UpdateConsentResponse
    {
        public UpdateConsentResponse(UpdateConsentResponseCode code, string description)
        {
            Code = code;
            Description = description;
        }

        public UpdateConsentResponseCode Code { get; }
        public string Description { get; }

        public override string ToString()
        {
            // Uses the enum member name, so a 500 prints as "Response500Code Internal Server
            // Error".
            return Code.ToString() + " " + Description;
        }
    }
}
