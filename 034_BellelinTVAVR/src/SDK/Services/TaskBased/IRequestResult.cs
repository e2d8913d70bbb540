/*
 * Exposes a response of type T; being covariant, an IRequestResult of a derived type converts to
 * one of its base type.
 */
namespace Bellelin.TV.AVR.SDK.Services.TaskBased 
{
	public interface IRequestResult<out T>
	{
		T Response { get; }
	}
}
