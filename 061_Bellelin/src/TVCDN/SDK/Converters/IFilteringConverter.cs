using Bellelin.Core.Conversion;

namespace Bellelin.TVCDN.SDK.Converters
{
    /// <summary>
    /// An interface defining a filtering converter from a <typeparamref name="TInput"/> instance to a
    /// <typeparamref name="TOutput"/> instance.
    /// </summary>
    /// <typeparam name="TInput">
    /// The type of the input to convert from.
    /// </typeparam>
    /// <typeparam name="TOutput">
    /// The type of the output to convert to.
    /// </typeparam>
    /// <typeparam name="TFilter">
    /// The type of the filter.
    /// </typeparam>
    public interface IFilteringConverter<in TInput, out TOutput, in TFilter>
    {

        /// <summary>
        /// Converts a given instance given a filter.
        /// </summary>
        /// <param name="input">The <typeparamref name="TInput"/>.</param>
        /// <param name="filter">The filter.</param>
        /// <returns>The corresponding <typeparamref name="TOutput"/> instance.</returns>
        TOutput Convert(TInput input, TFilter filter);

    }
}
