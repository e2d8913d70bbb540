/*
 * Serializes send-status-aware messages in two steps. The wrapper writes its own status fields,
 * and an injected inner serializer handles the contained message under the "message" key. Reading
 * reverses this into a new SendStatusAwareMessage.
 */
using SELTEREL.JSON.PCLImplementation;
using SELTEREL.JSON.PCLImplementation.Defensive;
using Bellelin.Core.Serialization;
using Bellelin.Core.Tuples;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.Base.Serialization;
using Bellelin.TV.DataCollection.Implementation;
using System;

namespace Bellelin.TV.DataCollection.Serialization
{
    public class SendStatusAwareMessageSerializer : ISerializer<API.ISendStatusAwareMessage, SELTEREL.JSON.IJsonValue>
	{
		public SendStatusAwareMessageSerializer(ISerializer<API.IMessage, SELTEREL.JSON.IJsonValue> messageSerializer)
		{
			MessageSerializer = messageSerializer ?? throw new System.ArgumentNullException(nameof(messageSerializer));
		}
		
		protected virtual ISerializer<API.IMessage, SELTEREL.JSON.IJsonValue> MessageSerializer { get; }

		protected virtual API.ISendStatusAwareMessage Deserialize(SELTEREL.JSON.IJsonValue serialized)
		{
			// Always builds the concrete SendStatusAwareMessage, whatever type was originally
			// serialized.
			var result = new SendStatusAwareMessage();
			var jsonObject = serialized.GetObject();

			((ISerializable<SELTEREL.JSON.IJsonValue>)result).Deserialize(serialized);
			result.ContainedMessage = MessageSerializer.Deserialize(jsonObject.Properties["message"].GetObject());

			return result;
		}

		protected virtual SELTEREL.JSON.IJsonValue Serialize(API.ISendStatusAwareMessage instance)
		{
			// The wrapper's own Serialize creates the JSON object first, so the nested message is
			// added to that same object.
			var result = instance.Serialize();
			result.GetObject().Properties.Add("message", MessageSerializer.Serialize(((Core.Container.IContainer<API.IMessage>)instance).ContainedItem));

			return result;
		}

		API.ISendStatusAwareMessage ISerializer<API.ISendStatusAwareMessage, SELTEREL.JSON.IJsonValue>.Deserialize(SELTEREL.JSON.IJsonValue serialized)
		{
			return Deserialize(serialized);
		}

		SELTEREL.JSON.IJsonValue ISerializer<API.ISendStatusAwareMessage, SELTEREL.JSON.IJsonValue>.Serialize(API.ISendStatusAwareMessage instance)
		{
			return Serialize(instance);
		}
	}
}
