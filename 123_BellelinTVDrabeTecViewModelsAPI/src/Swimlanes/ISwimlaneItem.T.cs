using Bellelin.Core.Container;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes
{
    /// <summary>
    /// A swimlane item containing an item of type <typeparamref name="T"/> (<see cref="IContainer{T}.ContainedItem"/>).
    /// </summary>
    public interface ISwimlaneItem<T> : ISwimlaneItem, IContainer<T>
    {
    }
}
