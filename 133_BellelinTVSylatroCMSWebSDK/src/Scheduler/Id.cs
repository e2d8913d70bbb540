using System;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    /// <summary>
    /// The base for classes that store an Id.
    /// </summary>
    /// <typeparam name="T">Generic type T that implements the Value property.</typeparam>
    public class Id<T>
    {
        internal Id(T value)
        {
            // For value types such as uint this check never fires; it only matters for reference
            // type arguments.
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            this.Value = value;
        }

        public T Value { get; }
    }
}
