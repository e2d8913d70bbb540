using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Core.Conversion;
using Bellelin.Sports.Application.Models;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Service <see cref="Video"/> to a UI <see cref="UiVideo"/>
	/// </summary>
	public interface IDomainVideoToUiVideoConverter : IConverter<Video, UiVideo>
	{

	}
}
