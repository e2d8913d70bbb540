/*
 * Abstract base for registration replies that implements ISerializable<IJsonValue> explicitly,
 * forwarding both interface calls to protected abstract methods that each subclass overrides.
 */
using SELTEREL.JSON;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
	public abstract class ClientRegistrationResponse : ISerializable<IJsonValue>
	{
		protected abstract void Deserialize(IJsonValue serialized);

		protected abstract IJsonValue Serialize();

		void ISerializable<IJsonValue>.Deserialize(IJsonValue serialized)
		{
			Deserialize(serialized);
		}

		IJsonValue ISerializable<IJsonValue>.Serialize()
		{
			return Serialize();
		}
	}
}
