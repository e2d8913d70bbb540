/*
 * Per-reservation outcome of a status update, limited to Success and Failure by the private
 * constructor. A reference comparison against Result.Success therefore separates the two cases,
 * and Undefined is null.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	public sealed class Result
	{
		private Result(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public static readonly Result Undefined = null;
		public static readonly Result Success = new Result(nameof(Success), "SUCCESS");
		public static readonly Result Failure = new Result(nameof(Failure), "FAILURE");

		/// <summary>
		/// Must follow both instances, since static initializers run in declaration order;
		/// Undefined is left out.
		/// </summary>
		public static readonly IEnumerable<Result> Values = new ReadOnlyCollection<Result>(new Result[] { Success, Failure });

		public string Name { get; }

		internal string Value { get; }

		public override string ToString()
		{
			return nameof(Result) + "." + Name;
		}
	}
}
