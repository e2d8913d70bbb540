/*
 * Groups HTTP status codes into classes numbered by their first digit; for example, 404 / 100 = 4,
 * which is ClientError.
 */
namespace Bellelin.Core.HTTP1_1
{
    public enum StatusCodeClass
    {
        /// <summary>
        /// No member is 0, so a default or unset value matches none of these names.
        /// </summary>
        Informational   = 1,
        Successful      = 2,
        Redirection     = 3,
        ClientError     = 4,
        ServerError     = 5,
    }
}
