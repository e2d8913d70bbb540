/*
 * Maps a status code to its class by integer division by 100, so 404 becomes class value 4.
 */
namespace Bellelin.Core.HTTP1_1
{
    public static class StatusCodeExtensions
    {
        public static StatusCodeClass GetClass( this Bellelin.Core.HTTP1_1.StatusCode statusCode )
        {
            return ((StatusCodeClass)((uint)statusCode.Code / 100));
        }
    }
}
