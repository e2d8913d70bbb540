/*
 * Exposes one read-only Response; out T lets IRequestResult<Derived> be used as
 * IRequestResult<Base>.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    public interface IRequestResult<out T>
    {
        T Response { get; }
    }
}
