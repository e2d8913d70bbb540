using Bellelin.Core.DecoratorPattern;
using System;

namespace Bellelin.Core.Serialization
{
    /// <summary>
    /// Forwards both directions unchanged; derived classes override Serialize or Deserialize to add
    /// behavior around the decorated serializer.
    /// </summary>
    public class DecoratingSerializer<TDeserialized, TSerialized>
        : BaseSerializer<TDeserialized, TSerialized>,
          IDecorator<ISerializer<TDeserialized, TSerialized>>
    {
        /// <summary>
        /// The decorated serializer is required; null throws ArgumentNullException.
        /// </summary>
        public DecoratingSerializer(
            ISerializer<TDeserialized, TSerialized> serializerToDecorate)
        {
            DecoratedSerializer = serializerToDecorate ??
                throw new ArgumentNullException(nameof(serializerToDecorate));
        }



        /// <summary>
        /// The <see cref="ISerializer{TDeserialized, TSerialized}"/>-instance that is being
        /// decorated by the current <see cref="DecoratingSerializer{TDeserialized, TSerialized}"/>
        /// -object.
        /// </summary>
        protected virtual ISerializer<TDeserialized, TSerialized> DecoratedSerializer { get; }





        /// <summary>
        /// This implementation calls the <see 
        /// cref="BaseSerializer{TDeserialized, TSerialized}.Deserialize(TSerialized)"/>-method
        /// of the <see cref="DecoratedSerializer"/>-object.
        /// </summary>
        protected override TDeserialized Deserialize(TSerialized serialized)
        {
            return DecoratedSerializer.Deserialize(serialized);
        }


        /// <summary>
        /// This implementation calls the <see 
        /// cref="BaseSerializer{TDeserialized, TSerialized}.Serialize(TDeserialized)"/>-method
        /// of the <see cref="DecoratedSerializer"/>-object.
        /// </summary>
        protected override TSerialized Serialize(TDeserialized instance)
        {
            return DecoratedSerializer.Serialize(instance);
        }





        /// <summary>
        /// Exposes the wrapped instance through the decorator interface, which lets callers reach
        /// the inner serializer.
        /// </summary>
        ISerializer<TDeserialized, TSerialized> IDecorator<ISerializer<TDeserialized, TSerialized>>.DecoratedObject 
            => DecoratedSerializer;
    }
}
