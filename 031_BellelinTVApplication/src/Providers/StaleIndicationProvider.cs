/*
 * Keeps a single stale flag in memory, readable through IValueProvider<bool> and writable through
 * IValueStorage<bool>.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

namespace Bellelin.TV.Application.Providers
{
    public class StaleIndicationProvider : IValueProvider<bool>, IValueStorage<bool>
    {
        /// <summary>
        /// Backing value for both interfaces; false until set.
        /// </summary>
        protected virtual bool StaleStorage { get; set; }

        bool IValueProvider<bool>.GetValue()
        {
            return StaleStorage;
        }

        void IValueStorage<bool>.SetValue(bool value)
        {
            StaleStorage = value;
        }
    }
}
