/*
 * Error categories; Unknown comes first, so it is the enum's default value.
 */
namespace Bellelin.TV.AVR.SDK.Model
{
    public enum ErrorType
    {
        Unknown,
        BadRequest,
        InternalServerError,
        PersistError,
        Forbidden
    }
}
