using Bellelin.Core.Range;
using System;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Provides several extension methods for <see cref="IRange{T}"/>.
	/// </summary>
	public static class RangeExtensions
	{
		/// <summary>
		/// Returns a value indicating whether the given <paramref name="value"/> is located within the <paramref name="range"/>.
		/// </summary>
		/// <typeparam name="T">Kind of values.</typeparam>
		/// <param name="range">The range.</param>
		/// <param name="value">The value.</param>
		/// <returns>
		/// <c>true</c> if <paramref name="value"/> is located within the <paramref name="range"/>; otherwise, <c>false</c>.
		/// </returns>
		public static bool Contains<T>(this IRange<T> range, T value)
			where T : IComparable
		{
			// Strictly inside both bounds; the bound cases follow. With Start 1 and End 5, value 3
			// matches here.
			if ((range.Start.CompareTo(value) < 0) && (value.CompareTo(range.End) < 0))
			{
				return true;
			}

			if (range.IsStartIncluded && (range.Start.CompareTo(value) == 0))
			{
				return true;
			}

			// Reached also when Start equals the value but the start is excluded; then only
			// equality with an included end can still match, for instance when Start equals End.
			if (range.IsEndIncluded)
			{
				return range.End.CompareTo(value) == 0;
			}

			return false;
		}
	}
}
