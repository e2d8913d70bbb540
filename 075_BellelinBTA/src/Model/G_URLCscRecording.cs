using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class G_URLCscRecording : IValidatable, ISerializer<G_URLCscRecording, IEnumerable<XNode>>, ISerializer
	{
		/// <summary>
		/// G_URL_CscRecording
		/// </summary>
		public const string TypeName = "G_URL_CscRecording";

		/// <summary>
		/// Recording, <see cref=" Recording"/>
		/// </summary>
		public const string PropertyRecording = "Recording";

		[DataMember(Name = PropertyRecording)]
		public T_CscRecordingSelect Recording { get; set; }

		/// <summary>
		/// Validates the object's property values
		/// </summary>
		/// <returns>True if valid, otherwise false</returns>
		public bool Validate()
		{
			// A null Recording counts as invalid, because comparing to true turns null into false.
			return this.Recording?.Validate() == true;
		}

		/// <summary>
		/// Serializes the typed object to an XML document string
		/// </summary>
		/// <param name="typedObject">Typed object as <see cref="G_URLCscRecording"/></param>
		/// <returns>Sequence of nodes for the XML document</returns>
		public IEnumerable<XNode> Serialize(G_URLCscRecording typedObject)
		{
			IEnumerable<XNode> ret = null;

			if (typedObject != null)
			{
				// Invalid objects throw instead of producing partial XML. A null object gives a
				// null result.
				if (!typedObject.Validate())
				{
					throw new System.InvalidOperationException("Validate failed.");
				}

				// XML formats
				var root = new XElement(TypeName);
				// Validation above guarantees that Recording is not null at this point.
				var recordingId = new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording));

				root.Add(recordingId);
				// Only the child nodes of the root are returned, so the caller supplies its own
				// G_URL_CscRecording wrapper element.
				ret = root.Nodes();
			}

			return ret;
		}

		/// <summary>
		/// Deserialization is not supported
		/// </summary>
		public G_URLCscRecording Deserialize(IEnumerable<XNode> serialized)
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Non-generic ISerializer support
		/// </summary>
		/// <param name="typedObject">The typed object to convert to a serialized object</param>
		/// <returns>The converted serialized object</returns>
		public object Serialize(object typedObject)
		{
			// A non-matching type becomes null and gives a null result instead of an exception.
			return this.Serialize(typedObject as G_URLCscRecording);
		}

		/// <summary>
		/// Non-generic ISerializer support
		/// </summary>
		/// <param name="serialized">The serialized object to convert to a typed object</param>
		/// <returns>The converted typed object</returns>
		public object Deserialize(object serialized)
		{
			// Always ends in NotSupportedException through the typed overload.
			return this.Deserialize(serialized as IEnumerable<XNode>);
		}
	}
}
