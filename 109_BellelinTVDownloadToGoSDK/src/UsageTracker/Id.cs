/*
 * Base for the tracker id types: the constructor rejects null with ArgumentNullException and a
 * zero-length string with ArgumentException.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;

	public class Id
	{
		/// <summary>
		/// A null Id converts to a null string instead of throwing.
		/// </summary>
		public static implicit operator string(Id source)
		{
			return source?.Value;
		}

		internal Id(string value)
		{
			if (value == null)
				throw new ArgumentNullException(nameof(value));
			if (value.Length == 0)
				throw new ArgumentException("Id value must be more than 1 character in length.", nameof(value));

			Value = value;
		}

		public string Value { get; }
	}
}
