/*
 * Names the HTTP status codes carried by the Response subclasses; each member's value equals its
 * status number.
 */
namespace Bellelin.TV.Replay.SDK.API.Model
{
    public enum ResponseCode
    {
        Response200Code = 200,
        Response400Code = 400,
        Response401Code = 401,
        Response403Code = 403,
        Response404Code = 404,
        Response500Code = 500,
        Response502Code = 502,
        Response503Code = 503,
        Response504Code = 504
    }
}
