/*
 * Base class for the XML converters. Its unhandled-property hook has an empty body, and because it
 * is marked Conditional("DEBUG"), calls to it are dropped unless DEBUG is defined.
 */
using System.Diagnostics;
using Bellelin.Core.Conversion;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal abstract class ConverterBase
    {
        [Conditional("DEBUG")]
        protected virtual void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
        {
        }
    }
}
