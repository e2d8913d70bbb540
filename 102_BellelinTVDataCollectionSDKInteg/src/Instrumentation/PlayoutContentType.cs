using System;

namespace Bellelin.Instrumentation.PlayoutMessages
{
	/// <summary>
	/// What kind of content a playout is of: the main content or a trailer. A closed set of named instances.
	/// </summary>
	public sealed class PlayoutContentType
	{
		public static readonly PlayoutContentType MainContent = new PlayoutContentType(nameof(MainContent));
		public static readonly PlayoutContentType Trailer = new PlayoutContentType(nameof(Trailer));

		private PlayoutContentType(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public override string ToString() => Name;
	}
}
