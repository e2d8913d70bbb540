namespace Bellelin.Core.Tuples
{
    /// <summary>
    /// A pair of values held in a struct, so that a caller can pass it as an optional
    /// (<c>ValueTuple&lt;T1, T2&gt;?</c>) argument: the BTA SDK Factory passes the persistent-cache
    /// directory provider and file storage provider this way and reads them back through
    /// <see cref="Item1"/> and <see cref="Item2"/>.
    /// </summary>
    public struct ValueTuple<T1, T2>
    {
        public ValueTuple(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }

        public T1 Item1 { get; }

        public T2 Item2 { get; }
    }
}
