/*
 * Holds three millisecond offsets for recording and asset timing and writes them out as XML child
 * nodes. Validate accepts every instance.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class G_URL_PVR_Timing : IValidatable, ISerializer<G_URL_PVR_Timing, IEnumerable<XNode>>, ISerializer
	{
		/// <summary>
		/// Matches the name of the wrapper element built by Serialize.
		/// </summary>
		public const string TypeName = "G_URL_PVR_Timing";

		public const string PropertyUserRecordingStartDeltaMs = "userRecordingStartDeltaMs";
		public const string PropertyUserRecordingStopDeltaMs = "userRecordingStopDeltaMs";
		public const string PropertyAssetStartDeltaMs = "assetStartDeltaMs";

		[DataMember(Name = "userRecordingStartDeltaMs")]
		public int userRecordingStartDeltaMs
		{
			get;
			set;
		}

		[DataMember(Name = "userRecordingStopDeltaMs")]
		public int userRecordingStopDeltaMs
		{
			get;
			set;
		}

		[DataMember(Name = "assetStartDeltaMs")]
		public int assetStartDeltaMs
		{
			get;
			set;
		}

		public bool Validate()
		{
			return true;
		}

		/// <summary>
		/// Builds a wrapper element and returns only its children. The caller receives three
		/// elements in this order, each holding its value as decimal text, for example 1500 becomes
		/// "1500".
		/// </summary>
		public IEnumerable<XNode> Serialize(G_URL_PVR_Timing typedObject)
		{
			return new XElement("G_URL_PVR_Timing", new object[3]
			{
				new XElement("userRecordingStartDeltaMs", typedObject.userRecordingStartDeltaMs.ToString()),
				new XElement("userRecordingStopDeltaMs", typedObject.userRecordingStopDeltaMs.ToString()),
				new XElement("assetStartDeltaMs", typedObject.assetStartDeltaMs.ToString()),
			}).Nodes();
		}

		public G_URL_PVR_Timing Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// An argument of any other type becomes null through the cast, and the typed overload then
		/// throws when it reads that argument's members.
		/// </summary>
		public object Serialize(object typedObject)
		{
			return this.Serialize(typedObject as G_URL_PVR_Timing);
		}

		public object Deserialize(object serialized)
		{
			return this.Deserialize(serialized as IEnumerable<XNode>);
		}
	}
}
