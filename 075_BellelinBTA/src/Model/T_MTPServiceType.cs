using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
	//////////////
	//   MTP Service Type
	//////////////

	/// <summary>
	/// DEPRECATED. The MTP Service Type. Not used by TV_BTA
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class T_MTPServiceType
	{
		/// <summary>
		/// The constructor is private, so Streaming and Download are the only instances and they
		/// compare by reference. For these two, Name and Value are the same string.
		/// </summary>
		private T_MTPServiceType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Contains the undefined value
		/// </summary>
		public static readonly T_MTPServiceType Undefined = null;

		/// <summary>
		/// Streaming
		/// </summary>
		public static readonly T_MTPServiceType Streaming = new T_MTPServiceType("Streaming", "Streaming");

		/// <summary>
		/// Download
		/// </summary>
		public static readonly T_MTPServiceType Download = new T_MTPServiceType("Download", "Download");

		/// <summary>
		/// Lists all the possible values
		/// </summary>
		public static readonly IEnumerable<T_MTPServiceType> Values = new List<T_MTPServiceType>
		{
			Streaming,
			Download
		}.AsReadOnly();

		/// <summary>
		/// Value equals Name here, so swapping one for the other has no effect for these two
		/// instances only.
		/// </summary>
		internal string Value { get; }

		/// <summary>
		/// Gets the name
		/// </summary>
		public string Name { get; }

		/// <inheritdoc />
		public override string ToString() => nameof(T_MTPServiceType) + "." + Name;
	} //-->END CLASS DEFINITION T_MTPServiceType
} //-->END NAMESPACE Bellelin.BTA.Model
