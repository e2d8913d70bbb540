using System;

namespace Bellelin.TV
{
	/// <summary>
	/// Enum class providing extra flexibility and control
	/// </summary>
	public abstract class BaseEnumeration
	{
		/// <summary>
		/// The displayed name
		/// </summary>
		public string Name { get; protected set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseEnumeration"/> class.
		/// </summary>
		protected BaseEnumeration(string name)
		{
			// Name keeps the given value as is, so a null name stays null and subclasses may later
			// replace it.
			Name = name;
		}
	}

}
