using System.Runtime.CompilerServices;

namespace Bellelin.TV.DataCollection.Providers
{
    /// <summary />
    public abstract class MetricCounterValueStorageProviderBase: CounterValueStorageProviderBase
    {
    }
}
