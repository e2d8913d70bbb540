/*
 * Registers items, removes them by item or ID, and resolves them by ID.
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
