/*
 * Common base for the success and error registration results. Subclasses supply the protected
 * Serialize and Deserialize, and the interface members forward to them.
 */
using SELTEREL.JSON;

using Bellelin.Core.Serialization;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
	public abstract class ClientRegistrationResponse : SELTEREL.JSON.ISerializable<IJsonValue>
	{
		protected abstract void Deserialize(IJsonValue serialized);
		protected abstract IJsonValue Serialize();

		/// <summary>
		/// Being explicit, these members are reachable only through the interface.
		/// </summary>
		void SELTEREL.JSON.ISerializable<IJsonValue>.Deserialize(IJsonValue serialized) => this.Deserialize(serialized);
		IJsonValue SELTEREL.JSON.ISerializable<IJsonValue>.Serialize() => this.Serialize();
	}
}
