namespace Bellelin.Core
{
    /// <summary>
    /// Marker for the parameters object of a request or operation; each operation defines its own
    /// implementation with the values it needs.
    /// </summary>
    public interface IParameters
    {
    }
}
