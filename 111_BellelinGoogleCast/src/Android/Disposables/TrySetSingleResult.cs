/*
 * Names three outcomes of assigning a value once.
 */
namespace Bellelin.GoogleCast.Android.Disposables
{
    internal enum TrySetSingleResult
    {
        Success,
        AlreadyAssigned,
        Disposed,
    }
}
