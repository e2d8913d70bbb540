/*
 * Base for the identifier wrappers: holds one value of type T and throws ArgumentNullException
 * when it is null.
 */
using System;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class ValueObject<T>
    {
        public ValueObject(T value) 
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            Value = value;
        }

        public virtual T Value { get; }
    }
}
