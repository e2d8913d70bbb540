using System;

namespace Bellelin.TV.Instrumentation
{
	/// <summary>
	/// The place in the user interface from which a reported action was invoked. Each UI defines its own closed set of
	/// named instances by deriving from this class (CCInvocationPoints, AndroidInvocationPoint, the download-to-go
	/// UIInvocationPoint); an instance is known by its name.
	/// </summary>
	public abstract class UIInvocationPoint
	{
		protected UIInvocationPoint(string name)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		public string Name { get; }

		public override string ToString() => Name;
	}
}
