/*
 * Exposes a request's result through a read-only, covariant Response of type T.
 */
namespace Bellelin.BTA.Services.TaskBased
{
  public interface IRequestResult<out T>
  {
    T Response { get; }
  }
}
