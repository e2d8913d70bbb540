/*
 * Enumerable, change-notifying set of image resources that picks one resource for a requested
 * size.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Bellelin.TV.Media;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	public interface IImageResourceCollection : INotifyPropertyChanged, IEnumerable<IImageResource>
	{
		IImageResource GetPreferredImageResource(int width, int height, bool preferHeight = false);
	}
}
