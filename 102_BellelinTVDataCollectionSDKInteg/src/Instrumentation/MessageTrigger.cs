using System;

namespace Bellelin.TV.Instrumentation
{
	/// <summary>
	/// What caused an instrumentation message to be sent (playout started, download completed ...). Each caller defines
	/// its own closed set of named instances by deriving from this class; an instance is known by its name.
	/// </summary>
	public abstract class MessageTrigger
	{
		protected MessageTrigger(string name)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		public string Name { get; }

		public override string ToString() => Name;
	}
}
