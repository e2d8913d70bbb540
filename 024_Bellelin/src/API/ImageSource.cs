/*
 * Describes an image by its address and an optional pixel width and height.
 */
using System;

namespace Bellelin.API
{
	public class ImageSource
	{
		public Uri Url { get; set; }

		public uint? Width { get; set; }

		public uint? Height { get; set; }
	}
}
