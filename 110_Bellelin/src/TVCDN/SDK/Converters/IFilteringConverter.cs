/*
 * Declares a conversion from input to output, shaped by a filter value.
 */
using System;

namespace Bellelin.TVCDN.SDK.Converters
{
    interface IFilteringConverter<in TInput, out TOutput, in TFilter>
    {
        TOutput Convert(TInput input, TFilter filter);
    }
}
