using System;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// OS version tracking.
	/// </summary>
	public class OSVersion
	{
		public OSVersion(string value)
		{
			// Null is rejected; any slash in the value becomes a space in the header.
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// OS version.
		/// </summary>
		public virtual string Value { get; }
	}
}
