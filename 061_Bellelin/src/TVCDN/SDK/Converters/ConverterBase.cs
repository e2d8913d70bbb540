/*
 * Common base for the XML converters, giving an empty hook for properties a converter does not
 * handle. Because of the Conditional attribute, calls to the hook are dropped unless the calling
 * code is compiled with DEBUG.
 */
using Bellelin.Core.Conversion;
using System;
using System.Diagnostics;
using Model = Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
    public abstract class ConverterBase
    {
        [Conditional("DEBUG")]
        protected virtual void NotifyUnhandledProperty(Object modelObject, String propertyName, String propertyValue)
        {
        }
    }
}
