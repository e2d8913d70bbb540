/*
 * Declares the streaming protocol values as named instances of a string-valued enumeration base.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.DataModel.Enumeration
{
	public sealed class StreamingProtocol : EnumerationValue<string>
	{
		/// <summary>
		/// Each instance passes its field name as both name and value, so Hls carries "Hls" twice.
		/// </summary>
		private StreamingProtocol(string name, string value) : base(name, value) { }
		public static StreamingProtocol Hls = new StreamingProtocol(nameof(Hls), nameof(Hls));
		public static StreamingProtocol SmoothStreaming = new StreamingProtocol(nameof(SmoothStreaming), nameof(SmoothStreaming));
		public static StreamingProtocol MulticastOverRtp = new StreamingProtocol(nameof(MulticastOverRtp), nameof(MulticastOverRtp));
		public static StreamingProtocol MulticastOverUtp = new StreamingProtocol(nameof(MulticastOverUtp), nameof(MulticastOverUtp));
		public static StreamingProtocol Dash = new StreamingProtocol(nameof(Dash), nameof(Dash));
	}
}
