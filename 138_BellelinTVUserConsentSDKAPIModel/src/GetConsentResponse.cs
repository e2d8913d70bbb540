/*
 * Defines the status codes for fetching one consent and the abstract result base. Each
 * code-specific subclass passes its code and a fixed description to this base.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    /// <summary>
    /// Each value equals its HTTP status number, so (int)Response404Code is 404.
    /// </summary>
    public enum GetConsentResponseCode
    {
        Response200Code = 200,
        Response400Code = 400,
        Response401Code = 401,
        Response404Code = 404,
        Response500Code = 500,
        Response503Code = 503
    }

    public abstract class GetConsentResponse
    {
        public GetConsentResponse(GetConsentResponseCode code, string description)
        {
            Code = code;
            Description = description;
        }

        public GetConsentResponseCode Code { get; }
        public string Description { get; }

        public override string ToString()
        {
            // Uses the enum member name, so a 404 prints as "Response404Code Not Found".
            return Code.ToString() + " " + Description;
        }
    }
}
