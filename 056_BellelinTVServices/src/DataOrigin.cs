/*
 * Where a request's data came from; Undefined (0) is also default(DataOrigin).
 */
namespace Bellelin.TV.Services
{
    public enum DataOrigin
    {
        Undefined = 0,
        Internet = 1,
        LocalStorage = 2,
        Memory = 3
    }
}
