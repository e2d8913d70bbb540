namespace Bellelin.Core
{
    /// <summary>
    /// Common base of the result of a call, whatever the module that defines it. It carries no
    /// members of its own: each module's result interface (Bellelin.API.IResult and the like) adds
    /// success and error, and plain results (e.g. a request result holding only a response) are
    /// results too.
    /// </summary>
    public interface IResult
    {
    }
}
