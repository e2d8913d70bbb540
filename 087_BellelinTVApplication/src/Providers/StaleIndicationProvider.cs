/*
 * Holds one boolean stale flag in memory, read through the provider interface and written through
 * the storage interface; it starts false.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

namespace Bellelin.TV.Application.Providers
{
    public class StaleIndicationProvider : IValueProvider<bool>, IValueStorage<bool>
    {
        protected virtual bool StaleStorage { get; set; }

        bool IValueProvider<bool>.GetValue() => StaleStorage;

        void IValueStorage<bool>.SetValue(bool value) => StaleStorage = value;
    }
}
