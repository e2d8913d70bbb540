/*
 * Base for the SDK's XML converters, adding a hook for reporting unmapped properties.
 */
using Bellelin.Core.Conversion;
using System.Diagnostics;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal abstract class ConverterBase<TInput, TOutput> : BaseConverter<TInput, TOutput>
    {
        /// <summary>
        /// Conditional("DEBUG") removes calls to this from non-DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        protected virtual void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
        {
            // Not by default
        }
    }
}
#nullable disable
