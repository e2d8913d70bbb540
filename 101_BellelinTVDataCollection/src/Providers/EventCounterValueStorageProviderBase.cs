namespace Bellelin.TV.DataCollection.Providers
{
    /// <summary />
    public abstract class EventCounterValueStorageProviderBase: CounterValueStorageProviderBase
    {   
    }
}
