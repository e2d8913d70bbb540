namespace Bellelin.Core
{
    /// <summary>
    /// Marker for the (optional) options object that goes along with an IParameters object;
    /// callers may pass null.
    /// </summary>
    public interface IOptions
    {
    }
}
