/*
 * Registry contract: add an item, remove it by instance or id, and resolve it by id.
 */
namespace Bellelin.TV.DataModel
{
    public interface IMediator<T>
    {
        void Register(T item);
        void Unregister(T item);
        void Unregister(string id);
        T Resolve(string id);
    }
}
