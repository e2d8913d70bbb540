/*
 * Holds a longitude that passed the range check with bounds -180 and 180; a rejected value such as
 * 200.0 throws ArgumentException.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using Bellelin.Core.Range;

	public class Longitude
	{
		private readonly IBoundsCheckableRange<double> Range = new ComparableBoundsCheckableRange<double>(-180.0d, 180.0d);

		public Longitude(double value)
		{
			if (!Range.IsWithinRange(value))
				throw new ArgumentException("Longitude value must be between -180 and 180.");

			Value = value;
		}

		public double Value { get; }
	}
}
