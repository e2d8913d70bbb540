namespace Bellelin.Core
{
    /// <summary>
    /// Marker for the outcome of a call: the API results (Bellelin.API.IResult) and the response
    /// models of the use cases carry this type so they can be handled as results in one place.
    /// It adds no members of its own.
    /// </summary>
    public interface IResult
    {
    }
}
