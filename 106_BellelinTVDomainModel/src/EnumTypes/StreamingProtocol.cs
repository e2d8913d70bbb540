/*
 * Declares the streaming protocols as EnumerationValue<string> instances whose name and value
 * strings are the same; the class is sealed and its constructor private, so these five are the
 * only instances.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.DomainModel.EnumTypes
{
	public sealed class StreamingProtocol : EnumerationValue<string>
	{
		private StreamingProtocol(string name, string value) : base(name, value) { }

		public static StreamingProtocol Hls = new StreamingProtocol(nameof(Hls), "Hls");
		public static StreamingProtocol SmoothStreaming = new StreamingProtocol(nameof(SmoothStreaming), "SmoothStreaming");
		public static StreamingProtocol MulticastOverRtp = new StreamingProtocol(nameof(MulticastOverRtp), "MulticastOverRtp");
		public static StreamingProtocol MulticastOverUtp = new StreamingProtocol(nameof(MulticastOverUtp), "MulticastOverUtp");
		public static StreamingProtocol Dash = new StreamingProtocol(nameof(Dash), "Dash");
	}
}
