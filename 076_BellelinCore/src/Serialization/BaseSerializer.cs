using System.Diagnostics.CodeAnalysis;

namespace Bellelin.Core.Serialization
{
    /// <summary>
    /// Provides a base implementation for the <see cref="ISerializer{TDeserialized, TSerialized}"/> interface.
    /// </summary>
    public abstract class BaseSerializer<TDeserialized, TSerialized>
        : ISerializer<TDeserialized, TSerialized>
    {
        /// <summary>
        /// Returns the deserialized version of the instance provided for the argument (as 
        /// specified by the implementation).
        /// </summary>
        /// <param name="serialized">The serialized object that is supposed to be deserialized
        /// in return.</param>
        /// <returns>The deserialized version of the object provided for the argument.</returns>
        protected abstract TDeserialized Deserialize(TSerialized serialized);


        /// <summary>
        /// Returns the serialized version of the instance provided for the argument (as 
        /// specified by the implementation).
        /// </summary>
        /// <param name="instance">The deserialized object that is supposed to be serialized
        /// in return.</param>
        /// <returns>The serialized version of the object provided for the argument.</returns>
        protected abstract TSerialized Serialize(TDeserialized instance);





        /// <summary>
        /// This implementation merely calls the <see cref="Deserialize(TSerialized)"/>-method.
        /// </summary>
        TDeserialized ISerializer<TDeserialized, TSerialized>.Deserialize(TSerialized serialized)
        {
            // Explicit interface members forward to the protected abstract methods, so derived
            // types implement only those and callers go through the interface.
            return Deserialize(serialized);
        }

        /// <summary>
        /// This implementation merely calls the <see cref="Serialize(TDeserialized)"/>-method.
        /// </summary>
        TSerialized ISerializer<TDeserialized, TSerialized>.Serialize(TDeserialized instance)
        {
            // Serialization mirrors deserialization; neither path adds checks here, so null
            // handling is left to the implementation.
            return Serialize(instance);
        }
    }
}
