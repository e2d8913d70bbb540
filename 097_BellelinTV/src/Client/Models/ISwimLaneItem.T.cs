using Bellelin.Core.Container;

namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// A swim lane entry that holds one item of type T (SwimLaneItem&lt;T&gt; implements it; the TV
    /// screens match on it, e.g. ISwimLaneItem&lt;NodeItem&gt;).
    /// </summary>
    public interface ISwimLaneItem<out T> : ISwimLaneItem, IContainer<T>
    {
    }
}
