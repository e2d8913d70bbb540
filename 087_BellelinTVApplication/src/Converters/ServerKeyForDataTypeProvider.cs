/*
 * Maps a data-collection type to the key string its server entry is looked up by; Events and
 * Metrics each have a fixed key.
 */
using System;
using Bellelin.Core.Providers;
using Bellelin.TV.DataCollection.Services;
using Servicedefinition = Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.Application.Converters
{
    public partial class ServerKeyForDataTypeProvider : IValueProvider<Servicedefinition.DataType, String>
    {
        protected virtual string GetValue(Servicedefinition.DataType source)
        {
            switch(source)
            {
                case Servicedefinition.DataType.Events: return "event collector";
                case Servicedefinition.DataType.Metrics: return "metric collector";
                // Any other value throws NotSupportedException whose message is the value's name.
                default:
                throw new NotSupportedException(source.ToString());
            }
        }
    }
}
