using System;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// Client application version.
	/// </summary>
	public class ClientVersion
	{
		public ClientVersion(string value)
		{
			// Null is rejected, but an empty string is accepted and gives an empty header field.
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Client version to be passed in the HTTP headers. e.g. 1.0.0.
		/// </summary>
		public virtual string Value { get; }
	}
}
