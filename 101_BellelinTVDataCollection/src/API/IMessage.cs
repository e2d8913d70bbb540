/*
 * Defines a usage message that serializes itself to JSON and reports its data type.
 */
using Bellelin.TV.DataCollection.API;
using SELTEREL.JSON;

namespace Bellelin.TV.DataCollection.API
{
	public interface IMessage : ISerializable<IJsonValue>
	{
		DataType DataType
		{
			get;
		}

	}
	}
