/*
 * Satisfies the value-provider interface by forwarding to the protected virtual GetValue, so
 * subclasses change the mapping by overriding that method.
 */
using Bellelin.Core.Providers;
using Bellelin.TV.DataCollection.Services;
using Servicedefinition = Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.Application.Converters
{
    public partial class ServerKeyForDataTypeProvider
    {
        string IValueProvider<Servicedefinition.DataType, string>.GetValue(Servicedefinition.DataType source)
        {
            return GetValue(source);
        }
    }
}
