/*
 * Contract for an object that is notified after initialization completes.
 */
namespace Bellelin.TV.Application.Application
{
    internal interface IInitializationAware
    {
        void OnAfterInitialization();
    }
}
