/*
 * Declares synchronous value providers. One returns a value with no input; the other derives an
 * output from an input context.
 */
namespace Bellelin.Core.Providers
{
    public interface IValueProvider<out TValue>
    {
        TValue                              GetValue();
    }

    public interface IValueProvider<in TInputContext, out TOutput>
    {
        TOutput                             GetValue(TInputContext input);
    }
}
