using System.ComponentModel;
using System;
using Bellelin.TV.Media;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Width and height are nullable, so an image can be given without known dimensions.
	/// </summary>
	public interface IImageResource : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the specified width of the image in pixels.
		/// </summary>
		uint? WidthInPixels { get; }

		/// <summary>
		/// Returns the specified height of the image in pixels.
		/// </summary>
		uint? HeightInPixels { get; }

		/// <summary>
		/// Returns the URL of the image.
		/// </summary>
		Uri ImageUrl { get; }
	}
}
