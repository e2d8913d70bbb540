/*
 * Holds a latitude that passed the range check with bounds -90 and 90; a rejected value such as
 * 91.0 throws ArgumentException.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using Bellelin.Core.Range;

	public class Latitude
	{
		private readonly IBoundsCheckableRange<double> Range = new ComparableBoundsCheckableRange<double>(-90.0d, 90.0d);

		public Latitude(double value)
		{
			if (!Range.IsWithinRange(value))
				throw new ArgumentException("Latitude value must be between -90 and 90.");
			Value = value;
		}

		public double Value { get; }
	}
}
